/*
 * Holds the mail settings row of the temaileinstellung table: the SMTP server and login, sender
 * and BCC, signature portal and signature command options, and S/MIME data. Only two properties
 * are bound to columns: ServerSMTP, read from the field cMail, and Security, read from
 * nMailSMTPSSL. The remaining properties have no column entry here, so the mapping in
 * RegisterColumns neither fills nor writes them.
 */
using System;
using System.Net.Mail;

using Draderel.Common.Database;

namespace Draderel.Wawi.JTL.Table {
    public sealed class TEMailEinstellung : WawiTable {

        #region meta

        public override String TableName {
            get {
                return "temaileinstellung";
            }
        }
        public Int32 Firma {
            get;
            set;
        }
        public String ServerSMTP {
            get;
            set;
        }
        public Int32 PortSMTP {
            get;
            set;
        }
        public String NutzernameSMTP {
            get;
            set;
        }
        public String PasswortSMTP {
            get;
            set;
        }
        public String Absender {
            get;
            set;
        }
        public String BCC {
            get;
            set;
        }
        public Int32 Security {
            get;
            set;
        }
        public Int32 SigPortalAktiv {
            get;
            set;
        }
        public String SigPortalKdNummer {
            get;
            set;
        }
        public String SigPortalNutzername {
            get;
            set;
        }
        public String SigPortalPasswort {
            get;
            set;
        }
        public Int32 SigPortalVerifizierung {
            get;
            set;
        }
        public String SigPortalPfad {
            get;
            set;
        }
        public Int32 SigBefehlAktiv {
            get;
            set;
        }
        public String SigBefehlDateiname {
            get;
            set;
        }
        public String SigBefehlParameter {
            get;
            set;
        }
        public Int32 SMIMEAktiv {
            get;
            set;
        }
        /// <summary>
        /// Raw certificate bytes kept as a byte array. Like the other signature and S/MIME
        /// properties, this one has no registered column.
        /// </summary>
        public Byte[] SMIMEZertifikatData {
            get;
            set;
        }

        #endregion

        #region Implementation of WawiTable

        protected override void RegisterColumns() {
            // No column carries the Key flag, and HasId is not overridden, unlike the article
            // tables.
            Columns =
                    new[]
                            {
                                    new Column {Field = "cMail", Name = "ServerSMTP", Property = () => ServerSMTP},
                                    new Column {Field = "nMailSMTPSSL", Name = "Security", Property = () => Security}
                            };
        }

        #endregion
    }
}
