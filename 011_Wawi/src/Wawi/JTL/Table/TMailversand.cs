/*
 * Represents the tMailversand table as a WawiTable subclass whose properties hold POP3, SMTP and
 * MAPI settings as strings, ints and Byte flags, with no validation or logic of their own. The
 * table name is fixed and RegisterColumns is empty, so the class only carries values between
 * callers and WawiTable.
 */
using Draderel.Utils;
using System;

namespace Draderel.Wawi.JTL.Table
{
    public sealed class TMailversand : WawiTable
    {
        public override string TableName
        {
            get
            {
                return "tMailversand";
            }
        }

        public string ServerPOP3
        {
            get;
            set;
        }

        /// <summary>
        /// Port numbers are plain ints with no range check, so 0 or values above 65535 are accepted
        /// as they are.
        /// </summary>
        public int PortNrPOP3
        {
            get;
            set;
        }

        public string BenutzerPOP3
        {
            get;
            set;
        }

        public string PasswortPOP3
        {
            get;
            set;
        }

        public string ServerSMTP
        {
            get;
            set;
        }

        public int PortNrSMTP
        {
            get;
            set;
        }

        public string Mail
        {
            get;
            set;
        }

        public string POP3BSMTP
        {
            get;
            set;
        }

        public string SMTPAuth
        {
            get;
            set;
        }

        /// <summary>
        /// SMTPAuth and TLS are typed as strings, not flags, whereas PDFMail, PDFDelete, Zip and
        /// MAPIDialog use Byte.
        /// </summary>
        public string TLS
        {
            get;
            set;
        }

        public Byte PDFMail
        {
            get;
            set;
        }

        public string SigBefehl
        {
            get;
            set;
        }

        public string PDFPfad
        {
            get;
            set;
        }

        public string BCC
        {
            get;
            set;
        }

        public Byte PDFDelete
        {
            get;
            set;
        }

        public string MailSig
        {
            get;
            set;
        }

        public Byte Zip
        {
            get;
            set;
        }

        public string MAPIProfil
        {
            get;
            set;
        }

        public string MAPIPasswort
        {
            get;
            set;
        }

        public Byte MAPIDialog
        {
            get;
            set;
        }

        protected override void RegisterColumns()
        {
        }
    }
}
