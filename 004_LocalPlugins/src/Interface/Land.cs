/*
 * Defines a table of countries as static Land instances and resolves text to one of them by any of
 * its codes or names. Each constructor call writes the new instance into the shared static
 * mapping, which has one inner dictionary per Art keyed by the lowercased value of that field, so
 * the static field initializers fill every lookup table on the type's first use. GetLand,
 * GetLandFromIso and both GetLaender overloads only read those dictionaries, and all but
 * GetLandFromIso take the same lock the constructor takes. A later registration replaces an
 * earlier one under an equal key, so the order of the definitions decides which Land a shared name
 * or Vorwahl resolves to.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Draderel.Utils;

namespace Draderel.Interface
{
    [Serializable]
    public partial class Land
    {
        /// <summary>
        /// Stored under Art.Iso3, the first map GetLand searches; the constructors take it as their
        /// seventh argument, not next to iso2.
        /// </summary>
        public string Iso3 { get; private set; }
        /// <summary>
        /// The only key GetLandFromIso consults; ToString prints it first, ahead of Iso3.
        /// </summary>
        public string Iso2 { get; private set; }
        /// <summary>
        /// Both GetLaender overloads read the values of the Deutsch map, so a list holds one Land
        /// per distinct lowercased Deutsch value, namely the one registered last; for "china" that
        /// is TW, defined after CN.
        /// </summary>
        public string Deutsch { get; private set; }
        /// <summary>
        /// Searched by GetLand after the Deutsch map, so a text that is a German name of one Land
        /// and an English name of another resolves to the German match.
        /// </summary>
        public string Englisch { get; private set; }
        /// <summary>
        /// Alternative English spelling, String.Empty when a shorter constructor was used; ToString
        /// appends it only when HasContent accepts it.
        /// </summary>
        public string Englisch2 { get; private set; }
        /// <summary>
        /// Second alternative spelling; ToString checks it only inside the Englisch2 branch, so it
        /// is printed only when Englisch2 is printed too.
        /// </summary>
        public string Englisch3 { get; private set; }
        /// <summary>
        /// Registered under Art.Vorwahl, the last map GetLand searches; the seven-, eight- and
        /// nine-argument constructors leave it String.Empty.
        /// </summary>
        public string Vorwahl { get; private set; }
        /// <summary>
        /// Searched after the English maps and before Vorwahl in GetLand.
        /// </summary>
        public string Franzoesisch { get; private set; }
        /// <summary>
        /// The only field the LandKriterien.EU filter reads.
        /// </summary>
        public bool Eu { get; private set; }
        /// <summary>
        /// Compared with exact, case-sensitive German strings by the continent filters in
        /// GetLaender; values such as "Ozeanien", "Antarktis" or String.Empty match none of those
        /// branches.
        /// </summary>
        public string Kontinent { get; private set; }
        
        /// <summary>
        /// Each value names one inner dictionary of mapping. GetLand walks the values with
        /// Enum.GetValues, which returns them sorted by underlying value, and these members take 0
        /// to 7 in declaration order, so reordering them changes which map wins when a text matches
        /// several.
        /// </summary>
        public enum Art
        {
            Iso3, Iso2, Deutsch, Englisch, Englisch2, Englisch3, Franzoesisch, Vorwahl
        }

        /// <summary>
        /// Declared above the Land fields because static initializers run in textual order, so this
        /// dictionary exists before the first constructor call; placed below them, the constructor
        /// would find it null. It also serves as the lock object for every writer and for the
        /// reading methods that lock.
        /// </summary>
        private static readonly Dictionary<Art, Dictionary<String, Land>> mapping = new Dictionary<Art, Dictionary<string, Land>>();

        #region Definition

        /// <summary>
        /// Arguments run iso2, deutsch, englisch, eu, kontinent, franzoesisch, iso3, englisch2,
        /// englisch3, vorwahl; for AD that gives Iso2 "AD", Iso3 "AND", Kontinent "Europa" and
        /// Vorwahl "00376", with both alternative English names empty.
        /// </summary>
        public static readonly Land AD = new Land("AD", "Andorra", "Andorra", false, "Europa", "Andorre", "AND", String.Empty, String.Empty, "00376");
        public static readonly Land AE = new Land("AE", "Vereinigte Arabische Emirate", "United Arab Emirates", false, "Asien", "Émirats arabes", "ARE", String.Empty, String.Empty, "00971");
        public static readonly Land AF = new Land("AF", "Afghanistan", "Afghanistan", false, "Asien", "Afghanistan", "AFG", String.Empty, String.Empty, "0093");
        /// <summary>
        /// Uses the seven-argument form, so englisch2, englisch3 and vorwahl become String.Empty;
        /// with an empty Kontinent, AG appears in no continent list of GetLaender, only in the full
        /// one.
        /// </summary>
        public static readonly Land AG = new Land("AG", "Antigua und Barbuda", "Antigua and Barbuda", false, String.Empty, "Antigua-et-Barbuda", "ATG");
        public static readonly Land AI = new Land("AI", "Anguilla", "Anquilla", false, String.Empty, "Anguilla", "AIA");
        public static readonly Land AL = new Land("AL", "Albanien", "Albania", false, "Europa", "Albanie", "ALB", String.Empty, String.Empty, "00355");
        public static readonly Land AM = new Land("AM", "Armenien", "Armenia", false, "Asien", "Arménie", "ARM");
        public static readonly Land AN = new Land("AN", "Niederländische Antillen", "Netherlands Antilles", false, "Nordamerika", "Antilles néerlandaises", "ANT");
        public static readonly Land AO = new Land("AO", "Angola", "Angola", false, "Afrika", "Angola", "AGO", String.Empty, String.Empty, "00244");
        /// <summary>
        /// Englisch2 "Argentina" gives a key no earlier map holds, so GetLand("Argentina") misses
        /// Iso3, Iso2, Deutsch ("argentinien") and Englisch ("argentine") and finds AR in the
        /// Englisch2 map.
        /// </summary>
        public static readonly Land AR = new Land("AR", "Argentinien", "Argentine", false, "Suedamerika", "Argentine", "ARG", "Argentina", String.Empty, "0054");
        public static readonly Land AS = new Land("AS", "Amerikanisch-Samoa", "American Samoa", false, "Ozeanien", "Samoa américaines", "ASM");
        public static readonly Land AT = new Land("AT", "Österreich", "Austria", true, "Europa", "Autriche", "AUT", String.Empty, String.Empty, "0043");
        public static readonly Land AU = new Land("AU", "Australien", "Australia", false, "Ozeanien", "Australie", "AUS", String.Empty, String.Empty, "0061");
        public static readonly Land AW = new Land("AW", "Aruba", "Aruba", false, String.Empty, "Aruba", "ABW");
        public static readonly Land AZ = new Land("AZ", "Aserbaidschan", "Azerbaijani", false, "Asien", "Azerbaïdjan", "AZE", "Azerbaijan", String.Empty, "00994");
        public static readonly Land BA = new Land("BA", "Bosnien-Herzegowina", "Bosnia and Herzegovina", false, "Europa", "Bosnie-Herzégovine", "BIH", String.Empty, String.Empty, "00387");
        public static readonly Land BB = new Land("BB", "Barbados", "Barbados", false, String.Empty, "Barbade", "BRB");
        public static readonly Land BD = new Land("BD", "Bangladesch", "Bangladesh", false, "Asien", "Bangladesh", "BGD");
        public static readonly Land BE = new Land("BE", "Belgien", "Belgium", true, "Europa", "Belgique", "BEL", String.Empty, String.Empty, "0032");
        public static readonly Land BF = new Land("BF", "Burkina Faso", "Burkina Faso", false, "Afrika", "Burkina", "BFA");
        public static readonly Land BG = new Land("BG", "Bulgarien", "Bulgaria", true, "Europa", "Bulgarie", "BGR", String.Empty, String.Empty, "00359");
        public static readonly Land BH = new Land("BH", "Bahrain", "Bahrain", false, "Asien", "Bahreïn", "BHR", String.Empty, String.Empty, "00973");
        public static readonly Land BI = new Land("BI", "Burundi", "Burundi", false, "Afrika", "Burundi", "BDI");
        public static readonly Land BJ = new Land("BJ", "Benin", "Benin", false, "Afrika", "Bénin", "BEN");
        public static readonly Land BM = new Land("BM", "Bermuda", "Bermuda", false, "Nordamerika", "Bermudes", "BMU");
        public static readonly Land BN = new Land("BN", "Brunei", "Brunei", false, "Asien", "Brunei", "BRN", "Brunei Darussalam");
        public static readonly Land BO = new Land("BO", "Bolivien", "Bolivia", false, "Suedamerika", "Bolivie", "BOL", String.Empty, String.Empty, "00591");
        public static readonly Land BR = new Land("BR", "Brasilien", "Brazil", false, "Suedamerika", "Brésil", "BRA", String.Empty, String.Empty, "0055");
        public static readonly Land BS = new Land("BS", "Bahamas", "Bahamas", false, String.Empty, "Bahamas", "BHS");
        public static readonly Land BT = new Land("BT", "Bhutan", "Bhutan", false, "Asien", "Bhoutan", "BTN");
        public static readonly Land BV = new Land("BV", "Bouvetinsel", "Bouvet Island", false, String.Empty, "Île Bouvet", "BVT");
        public static readonly Land BW = new Land("BW", "Botsuana", "Botswana", false, "Afrika", "Botswana", "BWA");
        public static readonly Land BY = new Land("BY", "Belarus", "Belarus", false, "Europa", "Biélorussie", "BLR", String.Empty, String.Empty, "00375");
        public static readonly Land BZ = new Land("BZ", "Belize", "Belize", false, "Nordamerika", "Belize", "BLZ");
        /// <summary>
        /// CA and US both register Vorwahl "001"; US is constructed later, so that key resolves to
        /// US.
        /// </summary>
        public static readonly Land CA = new Land("CA", "Kanada", "Canada", false, "Nordamerika", "Canada", "CAN", String.Empty, String.Empty, "001");
        public static readonly Land CC = new Land("CC", "Kokosinseln", "Cocos Islands", false, String.Empty, "Îles Cocos", "CCK", "Cocos (Keeling) Islands");
        /// <summary>
        /// CD and CG share Deutsch "Kongo" and Englisch "Congo"; CG is constructed later and owns
        /// both keys, while CD stays reachable by "cd", "cod", its French name or its Englisch2
        /// value.
        /// </summary>
        public static readonly Land CD = new Land("CD", "Kongo", "Congo", false, "Afrika", "Congo-Kinshasa", "COD", "Congo, The Democratic Republic Of The", String.Empty, "00243");
        public static readonly Land CF = new Land("CF", "Zentralafrikanische Republik", "Central African Republic", false, "Afrika", "Centrafrique", "CAF");
        public static readonly Land CG = new Land("CG", "Kongo", "Congo", false, "Afrika", "Congo-Brazzaville", "COG", "Congo, Republic of the", String.Empty, "00242");
        public static readonly Land CH = new Land("CH", "Schweiz", "Switzerland", false, "Europa", "Suisse", "CHE", String.Empty, String.Empty, "0041");
        public static readonly Land CI = new Land("CI", "Côte d\"Ivoire", "Côte d\"Ivoire", false, "Afrika", "Côte d\"Ivoire", "CIV", "Côte d´Ivoire", String.Empty, "00225");
        public static readonly Land CK = new Land("CK", "Cookinseln", "Cook Islands", false, "Ozeanien", "Îles Cook", "COK");
        public static readonly Land CL = new Land("CL", "Chile", "Chile", false, "Suedamerika", "Chili", "CHL");
        public static readonly Land CM = new Land("CM", "Kamerun", "Cameroon", false, "Afrika", "Cameroun", "CMR", String.Empty, String.Empty, "00237");
        /// <summary>
        /// CN registers "china" in both the Deutsch and the Englisch maps; the Deutsch entry is
        /// later replaced by TW, which shares that German name.
        /// </summary>
        public static readonly Land CN = new Land("CN", "China", "China", false, "Asien", "Chine", "CHN", "China, People´s Republic of", "Taiwan (Republic of China)", "0086");
        public static readonly Land CO = new Land("CO", "Kolumbien", "Colombia", false, "Suedamerika", "Colombie", "COL", String.Empty, String.Empty, "0057");
        public static readonly Land CR = new Land("CR", "Costa Rica", "Costa Rica", false, "Nordamerika", "Costa Rica", "CRI");
        public static readonly Land CU = new Land("CU", "Kuba", "Cuba", false, String.Empty, "Cuba", "CUB");
        public static readonly Land CV = new Land("CV", "Kap Verde", "Cape Verde", false, "Afrika", "Cap-Vert", "CPV");
        public static readonly Land CX = new Land("CX", "Weihnachtsinsel", "Christmas Island", false, String.Empty, "Île Christmas", "CXR");
        public static readonly Land CY = new Land("CY", "Zypern", "Cyprus", true, "Europa", "Chypre", "CYP", String.Empty, String.Empty, "00357");
        public static readonly Land CZ = new Land("CZ", "Tschechische Republik", "Czech Republic", true, "Europa", "République tchèque", "CZE", String.Empty, String.Empty, "00420");
        public static readonly Land DE = new Land("DE", "Deutschland", "Germany", true, "Europa", "Allemagne", "DEU", String.Empty, String.Empty, "0049");
        public static readonly Land DJ = new Land("DJ", "Dschibuti", "Djibouti", false, "Afrika", "Djibouti", "DJI");
        public static readonly Land DK = new Land("DK", "Dänemark", "Denmark", true, "Europa", "Danemark", "DNK", String.Empty, String.Empty, "0045");
        public static readonly Land DM = new Land("DM", "Dominica", "Dominica", false, String.Empty, "Dominique", "DMA");
        public static readonly Land DO = new Land("DO", "Dominikanische Republik", "Dominican Republic", false, String.Empty, "République dominicaine", "DOM");
        public static readonly Land DZ = new Land("DZ", "Algerien", "Algeria", false, "Afrika", "Algérie", "DZA", String.Empty, String.Empty, "213");
        public static readonly Land EC = new Land("EC", "Ecuador", "Ecuador", false, "Suedamerika", "Équateur", "ECU");
        public static readonly Land EE = new Land("EE", "Estland", "Estonia", true, "Europa", "Estonie", "EST", String.Empty, String.Empty, "00372");
        public static readonly Land EG = new Land("EG", "Ägypten", "Egypt", false, "Asien", "Égypte", "EGY", String.Empty, String.Empty, "0020");
        public static readonly Land EH = new Land("EH", "Westsahara", "Western Sahara", false, "Afrika", "Sahara occidental", "ESH");
        public static readonly Land ER = new Land("ER", "Eritrea", "Eritrea", false, "Afrika", "Érythrée", "ERI");
        public static readonly Land ES = new Land("ES", "Spanien", "Spain", true, "Europa", "Espagne", "ESP", String.Empty, String.Empty, "0034");
        public static readonly Land ET = new Land("ET", "Äthiopien", "Ethiopia", false, "Afrika", "Éthiopie", "ETH", String.Empty, String.Empty, "00241");
        public static readonly Land FI = new Land("FI", "Finnland", "Finland", true, "Europa", "Finlande", "FIN", "Åland Islands", String.Empty, "00358");
        public static readonly Land FJ = new Land("FJ", "Fidschi", "Fiji", false, "Ozeanien", "Fidji", "FJI");
        public static readonly Land FK = new Land("FK", "Falklandinseln", "Falkland Islands", false, "Suedamerika", "Îles Malouines", "FLK");
        public static readonly Land FM = new Land("FM", "Mikronesien", "Micronesia", false, "Ozeanien", "Micronésie", "FSM", "Micronesia, Federated States of");
        public static readonly Land FO = new Land("FO", "Färöer", "Faroe Islands", false, "Europa", "Îles Féroé", "FRO");
        public static readonly Land FR = new Land("FR", "Frankreich", "France", true, "Europa", "France", "FRA", String.Empty, String.Empty, "0033");
        public static readonly Land GA = new Land("GA", "Gabun", "Gabonese Republic", false, "Afrika", "Gabon", "GAB", String.Empty, String.Empty, "00241");
        public static readonly Land GB = new Land("GB", "Großbritannien", "Great Britain", true, "Europa", "Royaume-Uni", "GBR", "United Kingdom", String.Empty, "0044");
        public static readonly Land GD = new Land("GD", "Grenada", "Grenada", false, String.Empty, "Grenade", "GRD");
        public static readonly Land GE = new Land("GE", "Georgien", "Georgia", false, "Asien", "Géorgie", "GEO", String.Empty, String.Empty, "00995");
        public static readonly Land GF = new Land("GF", "Französich-Guayana", "French Guiana", false, "Suedamerika", "Guyane française", "GUF");
        public static readonly Land GG = new Land("GG", "Guernsey ", "Guernesey", false, "Europa", String.Empty, String.Empty, String.Empty, String.Empty, "0044");
        public static readonly Land GH = new Land("GH", "Ghana", "Ghana", false, "Afrika", "Ghana", "GHA", String.Empty, String.Empty, "00233");
        public static readonly Land GI = new Land("GI", "Gibraltar", "Gibraltar", false, "Europa", "Gibraltar", "GIB", String.Empty, String.Empty, "00350");
        public static readonly Land GL = new Land("GL", "Grönland", "Greenland", false, "Nordamerika", "Groenland", "GRL");
        public static readonly Land GM = new Land("GM", "Gambia", "Gambia", false, "Afrika", "Gambie", "GMB");
        public static readonly Land GN = new Land("GN", "Guinea", "Guinea", false, "Afrika", "Guinée", "GIN", String.Empty, String.Empty, "00224");
        public static readonly Land GP = new Land("GP", "Guadeloupe", "Guadeloupe", false, String.Empty, "Guadeloupe", "GLP");
        public static readonly Land GQ = new Land("GQ", "Äquatorialguinea", "Equatorial Guinea", false, "Afrika", "Guinée équatoriale", "GNQ");
        public static readonly Land GR = new Land("GR", "Griechenland", "Greece", true, "Europa", "Grèce", "GRC", String.Empty, String.Empty, "0030");
        public static readonly Land GS = new Land("GS", "Südgeorgien und die Südlichen Sandwichinseln", "South Georgia and the South Sandwich Islands", false, String.Empty, "Géorgie du Sud-et-les Îles Sandwich du Sud", "SGS", "South Georgia and Sandwich Islands");
        public static readonly Land GT = new Land("GT", "Guatemala", "Guatemala", false, "Nordamerika", "Guatemala", "GTM");
        public static readonly Land GU = new Land("GU", "Guam", "Guam", false, "Ozeanien", "Guam", "GUM");
        public static readonly Land GW = new Land("GW", "Guinea-Bissau", "Guinea-Bissau", false, "Afrika", "Guinée-Bissau", "GNB");
        public static readonly Land GY = new Land("GY", "Guyana", "Guyana", false, "Suedamerika", "Guyana", "GUY");
        public static readonly Land HK = new Land("HK", "Hongkong", "Hong Kong", false, "Asien", "Hong Kong", "HKG", String.Empty, String.Empty, "00852");
        public static readonly Land HM = new Land("HM", "Heard und McDonaldinseln", "Heard and the McDonald Islands", false, String.Empty, "Île Heard et îles McDonald", "HMD", "Heard Island And Mcdonald Islands");
        public static readonly Land HN = new Land("HN", "Honduras", "Honduras", false, "Nordamerika", "Honduras", "HND");
        public static readonly Land HR = new Land("HR", "Kroatien", "Croatia", true, "Europa", "Croatie", "HRV", String.Empty, String.Empty, "00385");
        public static readonly Land HT = new Land("HT", "Haiti", "Haiti", false, String.Empty, "Haïti", "HTI");
        public static readonly Land HU = new Land("HU", "Ungarn", "Hungary", true, "Europa", "Hongrie", "HUN", String.Empty, String.Empty, "0036");
        public static readonly Land ID = new Land("ID", "Indonesien", "Indonesia", false, "Asien", "Indonésie", "IDN", String.Empty, String.Empty, "0062");
        public static readonly Land IE = new Land("IE", "Irland", "Ireland", true, "Europa", "Irlande", "IRL", String.Empty, String.Empty, "00353");
        public static readonly Land IL = new Land("IL", "Israel", "Israel", false, "Asien", "Israël", "ISR", String.Empty, String.Empty, "00972");
        public static readonly Land IM = new Land("IM", "Insel Man", "Isle of Man", false, "Europa", "Île de Man", "IOM", String.Empty, String.Empty, "0044");
        public static readonly Land IN = new Land("IN", "Indien", "India", false, "Asien", "Inde", "IND", String.Empty, String.Empty, "0091");
        public static readonly Land IO = new Land("IO", "Britisches Territorium im Indischen Ozean", "British Indian Ocean Territory", false, String.Empty, "Territoire britannique de l\"océan Indien", "IOT");
        public static readonly Land IQ = new Land("IQ", "Irak", "Iraq", false, "Asien", "Irak", "IRQ", String.Empty, String.Empty, "00964");
        public static readonly Land IR = new Land("IR", "Iran", "Iran", false, "Asien", "Iran", "IRN", "Iran, Islamic Republic of", String.Empty, "0098");
        public static readonly Land IS = new Land("IS", "Island", "Iceland", false, "Europa", "Islande", "ISL", String.Empty, String.Empty, "00354");
        public static readonly Land IT = new Land("IT", "Italien", "Italy", true, "Europa", "Italie", "ITA", String.Empty, String.Empty, "0039");
        /// <summary>
        /// JE is the last of GB, GG, IM and JE to register Vorwahl "0044", so a Vorwahl lookup of
        /// that key yields JE.
        /// </summary>
        public static readonly Land JE = new Land("JE", "Jersey", "Jèrri ", false, "Europa", String.Empty, String.Empty, String.Empty, String.Empty, "0044");
        public static readonly Land JM = new Land("JM", "Jamaika", "Jamaica", false, "Suedamerika", "Jamaïque", "JAM");
        public static readonly Land JO = new Land("JO", "Jordanien", "Jordan", false, "Asien", "Jordanie", "JOR", String.Empty, String.Empty, "00962");
        public static readonly Land JP = new Land("JP", "Japan", "Japan", false, "Asien", "Japon", "JPN");
        public static readonly Land KE = new Land("KE", "Kenia", "Kenya", false, "Afrika", "Kenya", "KEN", String.Empty, String.Empty, "00254");
        public static readonly Land KG = new Land("KG", "Kirgisistan", "Kyrgyzstan", false, "Asien", "Kirghizistan", "KGZ");
        public static readonly Land KH = new Land("KH", "Kambodscha", "Cambodia", false, "Asien", "Cambodge", "KHM");
        public static readonly Land KI = new Land("KI", "Kiribati", "Kiribati", false, "Ozeanien", "Kiribati", "KIR");
        public static readonly Land KM = new Land("KM", "Komoren", "Comoros", false, "Afrika", "Comores", "COM");
        public static readonly Land KN = new Land("KN", "St. Kitts und Nevis", "Saint Kitts and Nevis", false, String.Empty, "Saint-Christophe-et-Niévès", "KNA");
        public static readonly Land KP = new Land("KP", "Nord-Korea", "Korea, North", false, "Asien", "Corée du Nord", "PRK", "Korea, Democratic People's Republic of");
        public static readonly Land KR = new Land("KR", "Süd-Korea", "Korea, South", false, "Asien", "Corée du Sud", "KOR", "Korea, Republic of");
        public static readonly Land KW = new Land("KW", "Kuwait", "Kuwait", false, "Asien", "Koweït", "KWT", String.Empty, String.Empty, "00965");
        public static readonly Land KY = new Land("KY", "Kaimaninseln", "Cayman Islands", false, String.Empty, "Îles Caïmans", "CYM");
        /// <summary>
        /// KZ and RU both register "007"; RU is constructed later and keeps the key. KZ has
        /// Kontinent "Europa", so it appears in the Europa list.
        /// </summary>
        public static readonly Land KZ = new Land("KZ", "Kasachstan", "Kazakhstan", false, "Europa", "Kazakhstan", "KAZ", String.Empty, String.Empty, "007");
        public static readonly Land LA = new Land("LA", "Laos", "Laos", false, "Asien", "Laos", "LAO", "Lao People´s Democratic Republic");
        public static readonly Land LB = new Land("LB", "Libanon", "Lebanon", false, "Asien", "Liban", "LBN", String.Empty, String.Empty, "00961");
        public static readonly Land LC = new Land("LC", "St. Lucia", "Saint Lucia", false, String.Empty, "Sainte-Lucie", "LCA");
        public static readonly Land LI = new Land("LI", "Liechtenstein", "Liechtenstein", false, "Europa", "Liechtenstein", "LIE", String.Empty, String.Empty, "00423");
        public static readonly Land LK = new Land("LK", "Sri Lanka", "Sri Lanka", false, "Asien", "Sri Lanka", "LKA", String.Empty, String.Empty, "0094");
        public static readonly Land LR = new Land("LR", "Liberia", "Liberia", false, "Afrika", "Libéria", "LBR");
        public static readonly Land LS = new Land("LS", "Lesotho", "Lesotho", false, "Afrika", "Lesotho", "LSO");
        public static readonly Land LT = new Land("LT", "Litauen", "Lithuania", true, "Europa", "Lituanie", "LTU", String.Empty, String.Empty, "00370");
        public static readonly Land LU = new Land("LU", "Luxemburg", "Luxembourg", true, "Europa", "Luxembourg", "LUX", String.Empty, String.Empty, "00352");
        public static readonly Land LV = new Land("LV", "Lettland", "Latvia", true, "Europa", "Lettonie", "LVA", String.Empty, String.Empty, "00371");
        public static readonly Land LY = new Land("LY", "Libyen", "Libya", false, "Afrika", "Libye", "LBY", "Libyan Arab Jamahiriya", String.Empty, "00218");
        public static readonly Land MA = new Land("MA", "Marokko", "Morocco", false, "Afrika", "Maroc", "MAR", String.Empty, String.Empty, "00212");
        public static readonly Land MC = new Land("MC", "Monaco", "Monaco", false, "Europa", "Monaco", "MCO", String.Empty, String.Empty, "00377");
        public static readonly Land MD = new Land("MD", "Moldau", "Moldova", false, "Europa", "Moldavie", "MDA", "Moldova, Republic of", String.Empty, "00373");
        public static readonly Land ME = new Land("ME", "Montenegro", "Montenegro", false, "Europa", "Monténégro", "MNE", String.Empty, String.Empty, "00382");
        public static readonly Land MG = new Land("MG", "Madagaskar", "Madagascar", false, "Afrika", "Madagascar", "MDG", String.Empty, String.Empty, "00261");
        public static readonly Land MH = new Land("MH", "Marshallinseln", "Marshall Islands", false, "Ozeanien", "Marshall", "MHL");
        public static readonly Land MK = new Land("MK", "Mazedonien", "Macedonia", false, "Europa", "Macédoine", "MKD", "Macedonia, The Former Yugoslav Republic of", String.Empty, "00389");
        public static readonly Land ML = new Land("ML", "Mali", "Mali", false, "Afrika", "Mali", "MLI", String.Empty, String.Empty, "00223");
        public static readonly Land MM = new Land("MM", "Myanmar", "Myanmar", false, "Asien", "Birmanie", "MMR", String.Empty, String.Empty, "00976");
        public static readonly Land MN = new Land("MN", "Mongolei", "Mongolia", false, "Asien", "Mongolie", "MNG");
        public static readonly Land MO = new Land("MO", "Macau", "Macau", false, String.Empty, "Macao", "MAC");
        public static readonly Land MP = new Land("MP", "Marianen", "Mariana Islands", false, "Ozeanien", "Îles Mariannes du Nord", "MNP", "Northern Mariana Islands");
        public static readonly Land MQ = new Land("MQ", "Martinique", "Martinique", false, String.Empty, "Martinique", "MTQ");
        public static readonly Land MR = new Land("MR", "Mauretanien", "Mauritania", false, "Afrika", "Mauritanie", "MRT", String.Empty, String.Empty, "00222");
        public static readonly Land MS = new Land("MS", "Montserrat", "Montserrat", false, String.Empty, "Montserrat", "MSR");
        public static readonly Land MT = new Land("MT", "Malta", "Malta", true, "Europa", "Malte", "MLT", String.Empty, String.Empty, "00356");
        public static readonly Land MU = new Land("MU", "Mauritius", "Mauritius", false, "Afrika", "Maurice", "MUS", String.Empty, String.Empty, "00230");
        public static readonly Land MV = new Land("MV", "Malediven", "Maldives", false, "Asien", "Maldives", "MDV");
        public static readonly Land MW = new Land("MW", "Malawi", "Malawi", false, "Afrika", "Malawi", "MWI");
        public static readonly Land MX = new Land("MX", "Mexiko", "Mexico", false, "Nordamerika", "Mexique", "MEX", String.Empty, String.Empty, "0052");
        public static readonly Land MY = new Land("MY", "Malaysia", "Malaysia", false, "Asien", "Malaisie", "MYS", String.Empty, String.Empty, "0060");
        public static readonly Land MZ = new Land("MZ", "Mosambik", "Mozambique", false, "Afrika", "Mozambique", "MOZ", String.Empty, String.Empty, "00258");
        public static readonly Land NA = new Land("NA", "Namibia", "Namibia", false, "Afrika", "Namibie", "NAM", String.Empty, String.Empty, "00364");
        public static readonly Land NC = new Land("NC", "Neukaledonien", "New Caledonia", false, "Ozeanien", "Nouvelle-Calédonie", "NCL");
        public static readonly Land NE = new Land("NE", "Niger", "Niger", false, "Afrika", "Niger", "NER", String.Empty, String.Empty, "00227");
        public static readonly Land NF = new Land("NF", "Norfolkinsel", "Norfolk Island", false, "Ozeanien", "Norfolk", "NFK");
        public static readonly Land NG = new Land("NG", "Nigeria", "Nigeria", false, "Afrika", "Nigeria", "NGA", String.Empty, String.Empty, "00234");
        public static readonly Land NI = new Land("NI", "Nicaragua", "Nicaragua", false, "Nordamerika", "Nicaragua", "NIC");
        public static readonly Land NL = new Land("NL", "Niederlande", "Netherlands", true, "Europa", "Pays-Bas", "NLD", String.Empty, String.Empty, "0031");
        public static readonly Land NO = new Land("NO", "Norwegen", "Norway", false, "Europa", "Norvège", "NOR", String.Empty, String.Empty, "0047");
        public static readonly Land NP = new Land("NP", "Nepal", "Nepal", false, "Asien", "Népal", "NPL");
        public static readonly Land NR = new Land("NR", "Nauru", "Nauru", false, "Ozeanien", "Nauru", "NRU");
        public static readonly Land NU = new Land("NU", "Niue", "Niue", false, "Ozeanien", "Niué", "NIU");
        public static readonly Land NZ = new Land("NZ", "Neuseeland", "New Zealand", false, "Ozeanien", "Nouvelle-Zélande", "NZL", String.Empty, String.Empty, "0064");
        public static readonly Land OM = new Land("OM", "Oman", "Oman", false, "Asien", "Oman", "OMN", String.Empty, String.Empty, "00968");
        public static readonly Land PA = new Land("PA", "Panama", "Panama", false, "Nordamerika", "Panamá", "PAN");
        public static readonly Land PE = new Land("PE", "Peru", "Peru", false, "Suedamerika", "Pérou", "PER", String.Empty, String.Empty, "0051");
        public static readonly Land PF = new Land("PF", "Französisch-Polynesien", "French Polynesia", false, "Ozeanien", "Polynésie française", "PYF");
        public static readonly Land PG = new Land("PG", "Papua-Neuguinea", "Papua New Guinea", false, "Ozeanien", "Papouasie-Nouvelle-Guinée", "PNG", String.Empty, String.Empty, "00675");
        public static readonly Land PH = new Land("PH", "Philippinen", "Philippines", false, "Asien", "Philippines", "PHL", String.Empty, String.Empty, "0063");
        public static readonly Land PK = new Land("PK", "Pakistan", "Pakistan", false, "Asien", "Pakistan", "PAK", String.Empty, String.Empty, "0092");
        public static readonly Land PL = new Land("PL", "Polen", "Poland", true, "Europa", "Pologne", "POL", String.Empty, String.Empty, "0048");
        public static readonly Land PM = new Land("PM", "St. Pierre und Miquelon", "Saint Pierre and Miquelon", false, "Nordamerika", "Saint-Pierre-et-Miquelon", "SPM", "Saint-Pierre and Miquelon");
        public static readonly Land PN = new Land("PN", "Pitcairninseln", "Pitcairn Islands Group", false, "Ozeanien", "Pitcairn", "PCN");
        public static readonly Land PR = new Land("PR", "Puerto Rico", "Puerto Rico", false, String.Empty, "Porto Rico", "PRI");
        public static readonly Land PS = new Land("PS", "Palästina", "Palestinian territories", false, "Asien", "Palestine", "PSE", "Palestinian Territory, Occupied");
        public static readonly Land PT = new Land("PT", "Portugal", "Portugal", true, "Europa", "Portugal", "PRT", String.Empty, String.Empty, "00351");
        public static readonly Land PW = new Land("PW", "Palau", "Palau", false, "Ozeanien", "Palaos", "PLW");
        public static readonly Land PY = new Land("PY", "Paraguay", "Paraguay", false, "Suedamerika", "Paraguay", "PRY", String.Empty, String.Empty, "00595");
        public static readonly Land QA = new Land("QA", "Katar", "Qatar", false, "Asien", "Qatar", "QAT", String.Empty, String.Empty, "00974");
        public static readonly Land RE = new Land("RE", "Réunion", "Réunion", false, String.Empty, "Reunion La Réunion", "REU", String.Empty, String.Empty, "00262");
        public static readonly Land RO = new Land("RO", "Rumänien", "Romania", true, "Europa", "Roumanie", "ROU", String.Empty, String.Empty, "0040");
        public static readonly Land RS = new Land("RS", "Serbien", "Serbia", false, "Europa", "Serbie", "SRB", "Serbia and Montenegro", "Kosovo", "00381");
        /// <summary>
        /// Englisch2 "Russland" is a second German spelling: GetLand("Russland") lowercases to
        /// "russland", which differs from the Deutsch key "rußland", and so it is found in the
        /// Englisch2 map.
        /// </summary>
        public static readonly Land RU = new Land("RU", "Rußland", "Russian Federation", false, "Europa", "Russie", "RUS", "Russland", String.Empty, "007");
        public static readonly Land RW = new Land("RW", "Ruanda", "Rwanda", false, "Afrika", "Rwanda", "RWA");
        public static readonly Land SA = new Land("SA", "Saudi-Arabien", "Saudi Arabia", false, "Asien", "Arabie saoudite", "SAU", String.Empty, String.Empty, "00966");
        public static readonly Land SB = new Land("SB", "Salomonen", "Solomon Islands", false, "Ozeanien", "Salomon", "SLB");
        public static readonly Land SC = new Land("SC", "Seychellen", "Seychelles", false, "Afrika", "Seychelles", "SYC");
        public static readonly Land SD = new Land("SD", "Sudan", "Sudan", false, "Afrika", "Soudan", "SDN", String.Empty, String.Empty, "00249");
        public static readonly Land SE = new Land("SE", "Schweden", "Sweden", true, "Europa", "Suède", "SWE", String.Empty, String.Empty, "0046");
        public static readonly Land SG = new Land("SG", "Singapur", "Singapore", false, "Asien", "Singapour", "SGP", String.Empty, String.Empty, "0065");
        public static readonly Land SH = new Land("SH", "St. Helena", "St. Helena", false, String.Empty, "Sainte-Hélène", "SHN", "Saint Helena");
        public static readonly Land SI = new Land("SI", "Slowenien", "Slovenia", true, "Europa", "Slovenie", "SVN", String.Empty, String.Empty, "00386");
        public static readonly Land SJ = new Land("SJ", "Svalbard und Jan Mayen", "Svalbard and Jan Mayen Islands", false, "Europa", "Svalbard et île Jan Mayen", "SJM", "Svalbard and Jan Mayen");
        public static readonly Land SK = new Land("SK", "Slowakei", "Slovakia", true, "Europa", "Slovaquie", "SVK", String.Empty, String.Empty, "00421");
        public static readonly Land SL = new Land("SL", "Sierra Leone", "Sierra Leone", false, "Afrika", "Sierra Leone", "SLE", String.Empty, String.Empty, "00232");
        public static readonly Land SM = new Land("SM", "San Marino", "San Marino", false, "Europa", "Saint-Marin", "SMR", String.Empty, String.Empty, "00378");
        public static readonly Land SN = new Land("SN", "Senegal", "Senegal", false, "Afrika", "Sénégal", "SEN", String.Empty, String.Empty, "00221");
        public static readonly Land SO = new Land("SO", "Somalia", "Somalia", false, "Afrika", "Somalie", "SOM", String.Empty, String.Empty, "00252");
        public static readonly Land SR = new Land("SR", "Suriname", "Suriname", false, "Suedamerika", "Suriname", "SUR");
        public static readonly Land ST = new Land("ST", "Sao Tomé und Principe", "Sao Tome and Principe", false, "Afrika", "Sao Tomé-et-Principe", "STP", "São Tomé and Príncipe");
        public static readonly Land SV = new Land("SV", "El Salvador", "El Salvador", false, "Nordamerika", "Salvador", "SLV");
        public static readonly Land SY = new Land("SY", "Syrien", "Syria", false, "Asien", "Syrie", "SYR", "Syrian Arab Republic", String.Empty, "00963");
        public static readonly Land SZ = new Land("SZ", "Swasiland", "Swaziland", false, "Afrika", "Swaziland", "SWZ");
        public static readonly Land TC = new Land("TC", "Turks- und Caicosinseln", "Turks and Caicos Islands", false, String.Empty, "Îles Turques-et-Caïques", "TCA");
        public static readonly Land TD = new Land("TD", "Tschad", "Chad", false, "Afrika", "Tchad", "TCD", String.Empty, String.Empty, "00235");
        public static readonly Land TG = new Land("TG", "Togo", "Togo", false, "Afrika", "Togo", "TGO");
        public static readonly Land TH = new Land("TH", "Thailand", "Thailand", false, "Asien", "Thaïlande", "THA");
        public static readonly Land TJ = new Land("TJ", "Tadschikistan", "Tajikistan", false, "Asien", "Tadjikistan", "TJK");
        public static readonly Land TK = new Land("TK", "Tokelau", "Tokelau", false, "Ozeanien", "Tokelau", "TKL");
        public static readonly Land TL = new Land("TL", "Timor-Leste", "Timor-Leste", false, "Asien", "Timor oriental", "TLS");
        public static readonly Land TM = new Land("TM", "Turkmenistan", "Turkmenistan", false, "Asien", "Turkménistan", "TKM", String.Empty, String.Empty, "00993");
        public static readonly Land TN = new Land("TN", "Tunesien", "Tunisia", false, "Afrika", "Tunisie", "TUN", String.Empty, String.Empty, "00216");
        public static readonly Land TO = new Land("TO", "Tonga", "Tonga", false, "Ozeanien", "Tonga", "TON");
        public static readonly Land TR = new Land("TR", "Türkei", "Turkey", false, "Europa", "Turquie", "TUR", String.Empty, String.Empty, "0090");
        public static readonly Land TT = new Land("TT", "Trinidad und Tobago", "Trinidad and Tobago", false, String.Empty, "Trinité-et-Tobago", "TTO");
        public static readonly Land TV = new Land("TV", "Tuvalu", "Tuvalu", false, "Ozeanien", "Tuvalu", "TUV");
        /// <summary>
        /// Shares Deutsch "China" with CN and is constructed after it, so GetLand("China") returns
        /// TW, because the Deutsch map is searched before the Englisch map where "china" still
        /// points to CN.
        /// </summary>
        public static readonly Land TW = new Land("TW", "China", "Republic of China", false, "Asien", "Taïwan", "TWN");
        public static readonly Land TZ = new Land("TZ", "Tansania", "Tanzania", false, "Afrika", "Tanzanie", "TZA", "Tanzania, United Republic Of");
        public static readonly Land UA = new Land("UA", "Ukraine", "Ukraine", false, "Europa", "Ukraine", "UKR", String.Empty, String.Empty, "00380");
        public static readonly Land UG = new Land("UG", "Uganda", "Uganda", false, "Afrika", "Ouganda", "UGA");
        public static readonly Land US = new Land("US", "Vereinigte Staaten", "United States", false, "Nordamerika", "États-Unis", "USA", "United States Minor Outlying Islands", String.Empty, "001");
        public static readonly Land UY = new Land("UY", "Uruguay", "Uruguay", false, "Suedamerika", "Uruguay", "URY");
        public static readonly Land UZ = new Land("UZ", "Usbekistan", "Uzbekistan", false, String.Empty, "Ouzbékistan", "UZB");
        public static readonly Land VA = new Land("VA", "Vatikanstadt", "Vatican City State", false, "Europa", "Vatican/(Saint-Siège)", "VAT", String.Empty, String.Empty, "00379");
        public static readonly Land VC = new Land("VC", "St. Vincent und die Grenadinen", "Saint Vincent and the Grenadines", false, String.Empty, "Saint-Vincent-et-les Grenadines", "VCT");
        public static readonly Land VE = new Land("VE", "Venezuela", "Venezuela", false, "Suedamerika", "Venezuela", "VEN", String.Empty, String.Empty, "0058");
        public static readonly Land VG = new Land("VG", "Die Britischen Jungferninseln", "British Virgin Islands", false, "Nordamerika", "Îles Vierges britanniques", "VGB", "Virgin Islands (British)");
        public static readonly Land VI = new Land("VI", "Die Amerikanischen Jungferninseln", "Virgin Islands of the United States", false, "Nordamerika", "Îles Vierges américaines", "VIR", "Virgin Islands (U.S.)");
        public static readonly Land VN = new Land("VN", "Vietnam", "Viet Nam", false, "Asien", "Viêt", "VNM");
        public static readonly Land VU = new Land("VU", "Vanuatu", "Vanuatu", false, "Ozeanien", "Vanuatu", "VUT");
        public static readonly Land WF = new Land("WF", "Wallis und Futuna", "Wallis and Futuna", false, "Ozeanien", "Wallis-et-Futuna", "WLF");
        public static readonly Land WS = new Land("WS", "Samoa", "Western Samoa", false, "Ozeanien", "Samoa", "WSM");
        public static readonly Land YE = new Land("YE", "Jemen", "Yemen", false, "Asien", "Yémen", "YEM", String.Empty, String.Empty, "00967");
        public static readonly Land YT = new Land("YT", "Mayotte", "Mayotte", false, String.Empty, "Mayotte", "MYT");
        /// <summary>
        /// "SüdAfrika" and Englisch2 "Südafrika" both lowercase to "südafrika", so ZA holds that
        /// same key in the Deutsch and Englisch2 maps.
        /// </summary>
        public static readonly Land ZA = new Land("ZA", "SüdAfrika", "South Africa", false, "Afrika", "Afrique du Sud", "ZAF", "Südafrika", String.Empty, "0027");
        public static readonly Land ZM = new Land("ZM", "Sambia", "Zambia", false, "Afrika", "Zambie", "ZMB");
        public static readonly Land ZW = new Land("ZW", "Simbabwe", "Zimbabwe", false, "Afrika", "Zimbabwe", "ZWE");

        /// <summary>
        /// Defined last, so it wins any key it shares with an earlier entry; Kontinent "Antarktis"
        /// has no filter branch in GetLaender.
        /// </summary>
        public static readonly Land TF = new Land("TF", "Französisches Süd- und Antarktisgebiete ", "French Southern Territories", false, "Antarktis", "Antarctica", "TAAF", "Antarctica");

        #endregion Definition

        /// <summary>
        /// Fills englisch2 with String.Empty and chains down until the ten-argument constructor
        /// runs, so every instance, however created, ends up registered in mapping.
        /// </summary>
        public Land(String iso2, String deutsch, String englisch, bool eu, String kontinent, String franzoesisch, String iso3)
            : this(iso2, deutsch, englisch, eu, kontinent, franzoesisch, iso3, String.Empty)
        {
        }

        /// <summary>
        /// Adds englisch2 and defaults englisch3 and vorwahl to String.Empty.
        /// </summary>
        public Land(String iso2, String deutsch, String englisch, bool eu, String kontinent, String franzoesisch, String iso3, String englisch2)
            : this(iso2, deutsch, englisch, eu, kontinent, franzoesisch, iso3, englisch2, String.Empty)
        {
        }

        /// <summary>
        /// Adds englisch3 and defaults vorwahl to String.Empty.
        /// </summary>
        public Land(String iso2, String deutsch, String englisch, bool eu, String kontinent, String franzoesisch, String iso3, String englisch2, String englisch3)
            : this(iso2, deutsch, englisch, eu, kontinent, franzoesisch, iso3, englisch2, englisch3, String.Empty)
        {
        }

        /// <summary>
        /// Json.NET uses this constructor when deserializing a Land, matching JSON property names
        /// to parameter names case-insensitively, since the property setters are private. A
        /// deserialized Land is registered like the static ones and replaces them under equal keys:
        /// JSON with Iso2 "DE" makes GetLandFromIso("de") return the new object instead of Land.DE.
        /// </summary>
        [JsonConstructor]
        public Land(String iso2, String deutsch, String englisch, bool eu, String kontinent, String franzoesisch, String iso3, String englisch2, String englisch3, String vorwahl)
        {
            // The properties are set before registration, so any reader that reaches this instance
            // through mapping sees them filled.
            this.Iso3 = iso3;
            this.Iso2 = iso2;
            this.Deutsch = deutsch;
            this.Englisch = englisch;
            this.Englisch2 = englisch2;
            this.Englisch3 = englisch3;
            this.Franzoesisch = franzoesisch;
            this.Eu = eu;
            this.Kontinent = kontinent;
            this.Vorwahl = vorwahl;
            // The same lock as the readers, so a GetLaender call can't enumerate a dictionary
            // while a constructor is adding to it.
            lock (mapping)
            {
                // Keys are the lowercased values, and GetLand lowercases its input the same way,
                // which makes matching case-insensitive. Every string argument must be non-null,
                // because ToLower on null throws a NullReferenceException; the entries written by
                // the lines above the failing one stay in place.
                mapping.Get(Art.Iso2)[iso2.ToLower()] = this;
                mapping.Get(Art.Iso3)[iso3.ToLower()] = this;
                mapping.Get(Art.Deutsch)[deutsch.ToLower()] = this;
                mapping.Get(Art.Englisch)[englisch.ToLower()] = this;
                mapping.Get(Art.Englisch2)[englisch2.ToLower()] = this;
                mapping.Get(Art.Englisch3)[englisch3.ToLower()] = this;
                mapping.Get(Art.Franzoesisch)[franzoesisch.ToLower()] = this;
                mapping.Get(Art.Vorwahl)[vorwahl.ToLower()] = this;
            }
        }

        /// <summary>
        /// Returns a new list on each call, filled under the lock from the Deutsch map's values;
        /// callers may change the list without touching mapping, but the Land objects are the
        /// shared instances. The list isn't sorted, so its order is the dictionary's enumeration
        /// order.
        /// </summary>
        public static List<Land> GetLaender()
        {
            List<Land> result = new List<Land>();
            lock (mapping)
            {
                // The Deutsch map is the source, so two Lands with equal lowercased German names
                // yield only the one registered later.
                result.AddRange(mapping.Get(Art.Deutsch).Values);
            }
            return result;
        }

        /// <summary>
        /// Selects a subset according to kriterien; every branch builds a fresh list, and continent
        /// matching compares Kontinent with a fixed German string.
        /// </summary>
        public static List<Land> GetLaender(LandKriterien kriterien)
        {
            // The Dach branch returns the three static fields directly rather than reading
            // mapping, so a Land later registered under "de", "at" or "ch" doesn't replace them
            // here.
            if (kriterien == LandKriterien.Dach)
            {
                List<Land> result = new List<Land>();
                lock (mapping)
                {
                    result.Add(DE);
                    result.Add(AT);
                    result.Add(CH);
                }
                return result;
            }
            else if (kriterien == LandKriterien.EU)
            {
                List<Land> result = new List<Land>();
                lock (mapping)
                {
                    // The definitions mark 28 entries with Eu true, all with distinct Deutsch
                    // names, so this list holds 28 Lands unless more are constructed at runtime.
                    result.AddRange(mapping.Get(Art.Deutsch).Values.Where(land => land.Eu));
                }
                return result;
            }
            else if (kriterien == LandKriterien.Europa)
            {
                List<Land> result = new List<Land>();
                lock (mapping)
                {
                    // String.Equals here is ordinal and case-sensitive, so the Kontinent text must
                    // be exactly "Europa"; KZ, RU and TR carry that value and are included, EG
                    // carries "Asien" and isn't.
                    result.AddRange(mapping.Get(Art.Deutsch).Values.Where(land => land.Kontinent.Equals("Europa")));
                }
                return result;
            }
            else if (kriterien == LandKriterien.Nordamerika)
            {
                List<Land> result = new List<Land>();
                lock (mapping)
                {
                    // Matches Kontinent "Nordamerika", which the definitions give to CA, US, MX
                    // and several Central American and Caribbean entries, among others.
                    result.AddRange(mapping.Get(Art.Deutsch).Values.Where(land => land.Kontinent.Equals("Nordamerika")));
                }
                return result;
            }
            else if (kriterien == LandKriterien.Südamerika)
            {
                List<Land> result = new List<Land>();
                lock (mapping)
                {
                    // The stored value is spelled "Suedamerika", with "ue", unlike the enum member
                    // Südamerika, so the comparison string has to match the data, not the enum
                    // name.
                    result.AddRange(mapping.Get(Art.Deutsch).Values.Where(land => land.Kontinent.Equals("Suedamerika")));
                }
                return result;
            }
            else if (kriterien == LandKriterien.Asien)
            {
                List<Land> result = new List<Land>();
                lock (mapping)
                {
                    // Matches Kontinent "Asien" exactly.
                    result.AddRange(mapping.Get(Art.Deutsch).Values.Where(land => land.Kontinent.Equals("Asien")));
                }
                return result;
            }
            else if (kriterien == LandKriterien.Afrika)
            {
                List<Land> result = new List<Land>();
                lock (mapping)
                {
                    // Matches Kontinent "Afrika" exactly.
                    result.AddRange(mapping.Get(Art.Deutsch).Values.Where(land => land.Kontinent.Equals("Afrika")));
                }
                return result;
            }
            else
            {
                // Any criterion not handled above gets the full list from the parameterless
                // overload.
                return GetLaender();
            }
        }

        /// <summary>
        /// Resolves free text to a Land by checking each Art map in enum order and returning the
        /// first hit. For "AT": the Iso3 map has no "at", the Iso2 map does, giving AT; for
        /// "Canada": no code or Deutsch key matches, and the Englisch map returns CA.
        /// </summary>
        public static Land GetLand(String text)
        {
            // Null input skips the search and falls through to return null.
            if (text != null)
            {
                // Lowercased with the current culture, just as the keys were when registered.
                text = text.ToLower();
                lock (mapping)
                {
                    // The order is Iso3, Iso2, Deutsch, Englisch, Englisch2, Englisch3,
                    // Franzoesisch, Vorwahl; the first map containing the text wins, even if a
                    // later map holds a different Land for it.
                    foreach (Art type in Enum.GetValues(typeof(Art)))
                    {
                        Dictionary<string, Land> map = mapping.Get(type);
                        // ContainsKey followed by the indexer makes two lookups; both run inside
                        // the lock, so no constructor can change the map between them.
                        if (map.ContainsKey(text))
                        {
                            return map[text];
                        }
                    }
                }
            }
            // Reached for null input and for text found in no map.
            return null;
        }

        /// <summary>
        /// Consults only the Iso2 map, so "DEU" or "Germany" find nothing here, although GetLand
        /// resolves both. iso must be non-null, since ToLower is called on it directly.
        /// </summary>
        public static Land GetLandFromIso(String iso)
        {
            return mapping.Get(Art.Iso2).Get(iso.ToLower(), null);
        }

        /// <summary>
        /// Builds "Iso2/Iso3((Deutsch/Englisch[/Englisch2[/Englisch3]])-)Kontinent"; for CN, where
        /// both alternative names are filled, that gives "CN/CHN((China/China/China, People´s
        /// Republic of/Taiwan (Republic of China))-)Asien".
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(Iso2);
            sb.Append('/');
            sb.Append(Iso3);
            // Two opening parentheses are appended in a row, which the format traced above
            // reflects.
            sb.Append('(');
            sb.Append('(');
            sb.Append(Deutsch);
            sb.Append('/');
            sb.Append(Englisch);
            // Englisch3 is tested only inside this branch, so a Land with an empty Englisch2 never
            // prints Englisch3.
            if (Englisch2.HasContent())
            {
                sb.Append('/');
                sb.Append(Englisch2);
                if (Englisch3.HasContent())
                {
                    sb.Append('/');
                    sb.Append(Englisch3);
                }
            }
            // Appends ')', '-' and ')' in that order, giving the "-)" between the names and
            // Kontinent.
            sb.Append(')');
            sb.Append('-');
            sb.Append(')');
            // Appended with no separator, so an empty Kontinent leaves the string ending in "-)".
            sb.Append(Kontinent);
            return sb.ToString();
        }
    }
}
