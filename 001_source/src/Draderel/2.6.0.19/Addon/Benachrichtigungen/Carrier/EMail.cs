/*
 * Holds the plain and HTML e-mail templates for shipping notifications and the send and
 * text-generation entry points. The templates use brace placeholders such as {Trackingnummer},
 * {Carrier} and {FirmaName}. Send reports true for any sending and shop, and generateText returns
 * null.
 */
using System;
using Draderel.Common.Settings.Access;
using Draderel.Wawi.JTL;
using Draderel.Common.Exchange;
using Draderel.Common.Database;
using Draderel.Interface.Drivers;
using Draderel.Common.Database.Unicorn;
namespace Draderel.Addon.Benachrichtigungen.Carrier
{
    public static class EMail
    {
        /// <summary>
        /// Public, static and not readonly, so any code can replace this template at run time.
        /// {LiefertyenLink} sits directly before "verschickt", so a non-empty replacement needs its
        /// own trailing space.
        /// </summary>
        public static String defaultMessagePlain = @"Sehr geehrte/r Kunde/Kundin,

Ihr Paket wurde mit der Tracking-Nummer {Trackingnummer} {LiefertyenLink}verschickt. Der Versandanbieter ist {Carrier}.

Mit freundlichen Grüßen

Ihr {FirmaName}-Team
{FirmaWeb}";
        /// <summary>
        /// Unlike the plain text, this version links the company name through {FirmaWebUrl} and has
        /// no separate {FirmaWeb} line.
        /// </summary>
        public static String defaultMessageHTML = @"Sehr geehrte/r Kunde/Kundin,<br/>
<br/>
Ihr Paket wurde mit der Tracking-Nummer {Trackingnummer} {LiefertyenLink}verschickt. Der Versandanbieter ist {Carrier}.<br/>
<br/>
Mit freundlichen Grüßen<br/>
<br/>
Ihr <a href=""{FirmaWebUrl}"">{FirmaName}</a>-Team";

        public static Boolean Send(Sending sending, UShop shop)
        {
            return true;
        }

        public static String generateText(String text, Sending sending, String firmaName, String firmaUrl, String liefer_firma, String liefer_name, String liefer_strasse, String liefer_plz, String liefer_ort, String liefer_land)
        {
            return null;
        }
    }
}
