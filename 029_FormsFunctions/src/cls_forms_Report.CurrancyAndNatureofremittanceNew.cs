/*
 * Turns short codes into display text through two private lookup methods on the partial report
 * class. One method takes a three-letter currency code and returns text of the form "Currency
 * Name: REGION; REGION". The other takes a remittance-nature id, given either as "16.N" or as a
 * bare "N", and returns an upper-case category label. Both methods compare the input against
 * hard-coded literals with exact, case-sensitive string equality. They keep no state and call
 * nothing else, so they can be called in any order and from any member of the class. Input that
 * matches nothing, including null, comes back as an empty string.
 */
namespace FormsFunctions
{
    public partial class cls_forms_Report
    {
        /// <summary>
        /// Walks an else-if chain from the top and stops at the first literal equal to cunCode,
        /// then returns the text paired with that literal. No literal is tested twice, so the order
        /// of the branches does not change any result. Comparison is ordinal and case-sensitive, so
        /// "usd", " USD" or "US" pass through every branch and give "". A null argument is compared
        /// with the string == operator, which yields false instead of throwing, so null also
        /// returns "".
        /// </summary>
        private string return_CurrancyByCode(string cunCode)
        {
            // Starts empty, so a code matched by no branch returns "" and never null. Callers
            // cannot tell an unknown code from the "-1" case below, since both give the same empty
            // string.
            string valueC_ = "";
            // "-1" gets its own branch but produces the same "" as the default. Removing it would
            // not change any result; it only stops "-1" from being compared against every later
            // literal.
            if (cunCode == "-1")
            {
                valueC_ = "";
            }
            else if (cunCode == "AED")
            {
                // Each text is the currency name, a colon and a space, then one or more regions.
                // Splitting on ": " puts the name first; for example, "AED" splits into "UAE
                // Dirham" and "UNITED ARAB EMIRATES".
                valueC_ = "UAE Dirham: UNITED ARAB EMIRATES";
            }
            else if (cunCode == "AFN")
            {
                valueC_ = "Afghani: AFGHANISTAN";
            }

            else if (cunCode == "ALL")
            {
                valueC_ = "Lek: ALBANIA";
            }
            else if (cunCode == "AMD")
            {
                valueC_ = "Armenian Dram: ARMENIA";
            }
            else if (cunCode == "ANG")
            {
                // When a code covers several regions, they are joined with "; ". Split on "; ",
                // this text gives two entries: "CURACAO" and "SINT MAARTEN (DUTCH PART)".
                valueC_ = "Netherlands Antillean Guilder: CURACAO; SINT MAARTEN (DUTCH PART)";
            }


            else if (cunCode == "AOA")
            {
                valueC_ = "Kwanza: ANGOLA";
            }
            else if (cunCode == "ARS")
            {
                valueC_ = "Argentine Peso: ARGENTINA";
            }
            else if (cunCode == "AUD")
            {
                // Splitting this region part on "; " yields eight entries, from "AUSTRALIA" to
                // "TUVALU". One entry, "HEARD ISLAND AND McDONALD ISLANDS", has lower-case
                // letters, so matching regions by exact upper-case text would miss it.
                valueC_ = "Australian Dollar: AUSTRALIA; CHRISTMAS ISLAND; COCOS (KEELING) ISLANDS; HEARD ISLAND AND McDONALD ISLANDS; KIRIBATI; NAURU; NORFOLK ISLAND; TUVALU";
            }


            else if (cunCode == "AWG")
            {
                valueC_ = "Aruban Florin: ARUBA";
            }
            else if (cunCode == "AZN")
            {
                valueC_ = "Azerbaijanian Manat: AZERBAIJAN";
            }
            else if (cunCode == "BAM")
            {
                valueC_ = "Convertible Mark: BOSNIA AND HERZEGOVINA";
            }


            else if (cunCode == "BBD")
            {
                valueC_ = "Barbados Dollar: BARBADOS";
            }
            else if (cunCode == "BDT")
            {
                valueC_ = "Taka: BANGLADESH";
            }
            else if (cunCode == "BGN")
            {
                valueC_ = "Bulgarian Lev: BULGARIA";
            }


            else if (cunCode == "BHD")
            {
                valueC_ = "Bahraini Dinar: BAHRAIN";
            }
            else if (cunCode == "BIF")
            {
                valueC_ = "Burundi Franc: BURUNDI";
            }
            else if (cunCode == "BMD")
            {
                valueC_ = "Bermudian Dollar: BERMUDA";
            }


            else if (cunCode == "BND")
            {
                valueC_ = "Brunei Dollar: BRUNEI DARUSSALAM";
            }
            else if (cunCode == "BOB")
            {
                // This region text is identical to the one returned for "BOV" below. A region
                // therefore cannot be mapped back to one code; only the currency-name part tells
                // the two apart.
                valueC_ = "Boliviano: BOLIVIA, PLURINATIONAL STATE OF";
            }
            else if (cunCode == "BOV")
            {
                // Shares its region text with "BOB" above. Any reverse lookup from region to code
                // would find both entries.
                valueC_ = "Mvdol: BOLIVIA, PLURINATIONAL STATE OF";
            }


            else if (cunCode == "BRL")
            {
                valueC_ = "Brazilian Real: BRAZIL";
            }
            else if (cunCode == "BSD")
            {
                valueC_ = "Bahamian Dollar: BAHAMAS";
            }
            else if (cunCode == "BTN")
            {
                // BHUTAN is also listed in the "INR" text further down, so a region search for it
                // matches two codes.
                valueC_ = "Ngultrum: BHUTAN";
            }


            else if (cunCode == "BWP")
            {
                valueC_ = "Pula: BOTSWANA";
            }
            else if (cunCode == "BYR")
            {
                valueC_ = "Belarussian Ruble: BELARUS";
            }
            else if (cunCode == "BZD")
            {
                valueC_ = "Belize Dollar: BELIZE";
            }

            else if (cunCode == "CAD")
            {
                valueC_ = "Canadian Dollar: CANADA";
            }
            else if (cunCode == "CDF")
            {
                valueC_ = "Congolese Franc: CONGO, THE DEMOCRATIC REPUBLIC OF";
            }
            else if (cunCode == "CHE")
            {
                // This is the first of three codes ("CHE", "CHF", "CHW") whose region part
                // includes SWITZERLAND. Only the "CHF" text also lists another region.
                valueC_ = "WIR Euro: SWITZERLAND";
            }


            else if (cunCode == "CHF")
            {
                // The region list is alphabetical, so LIECHTENSTEIN comes before SWITZERLAND. The
                // first region is not necessarily the main issuer.
                valueC_ = "Swiss Franc: LIECHTENSTEIN; SWITZERLAND";
            }
            else if (cunCode == "CHW")
            {
                // Same region as "CHE"; the two differ only in the name before the colon.
                valueC_ = "WIR Franc: SWITZERLAND";
            }
            else if (cunCode == "CLF")
            {
                valueC_ = "Unidades de fomento: CHILE";
            }


            else if (cunCode == "CLP")
            {
                valueC_ = "Chilean Peso: CHILE";
            }
            else if (cunCode == "CNY")
            {
                valueC_ = "Yuan Renminbi: CHINA";
            }
            else if (cunCode == "COP")
            {
                valueC_ = "Colombian Peso: COLOMBIA";
            }


            else if (cunCode == "COU")
            {
                // "COU" and "COP" both give COLOMBIA as their only region.
                valueC_ = "Unidad de Valor Real: COLOMBIA";
            }
            else if (cunCode == "CRC")
            {
                valueC_ = "Costa Rican Colon: COSTA RICA";
            }
            else if (cunCode == "CUC")
            {
                valueC_ = "Peso Convertible: CUBA";
            }


            else if (cunCode == "CUP")
            {
                // "CUP" and "CUC" above both map to CUBA; the name part is what separates them.
                valueC_ = "Cuban Peso: CUBA";
            }
            else if (cunCode == "CVE")
            {
                valueC_ = "Cape Verde Escudo: CAPE VERDE";
            }
            else if (cunCode == "CZK")
            {
                valueC_ = "Czech Koruna: CZECH REPUBLIC";
            }


            else if (cunCode == "DJF")
            {
                valueC_ = "Djibouti Franc: DJIBOUTI";
            }
            else if (cunCode == "DKK")
            {
                // Regions come in alphabetical order, so DENMARK is listed first here only because
                // of that ordering.
                valueC_ = "Danish Krone: DENMARK; FAROE ISLANDS; GREENLAND";
            }
            else if (cunCode == "DOP")
            {
                valueC_ = "Dominican Peso: DOMINICAN REPUBLIC";
            }


            else if (cunCode == "DZD")
            {
                valueC_ = "Algerian Dinar: ALGERIA";
            }
            else if (cunCode == "EGP")
            {
                valueC_ = "Egyptian Pound: EGYPT";
            }
            else if (cunCode == "ERN")
            {
                valueC_ = "Nakfa: ERITREA";
            }


            else if (cunCode == "ETB")
            {
                valueC_ = "Ethiopian Birr: ETHIOPIA";
            }
            else if (cunCode == "EUR")
            {
                // Split on "; ", this region part yields 34 entries. Most are in capitals, but the
                // last is in mixed case, so region matching should not assume capitals.
                valueC_ = "Euro: ALAND ISLANDS; ANDORRA; AUSTRIA; BELGIUM; CYPRUS; ESTONIA; EUROPEAN UNION; FINLAND; FRANCE; FRENCH GUIANA; FRENCH SOUTHERN TERRITORIES; GERMANY; GREECE; GUADELOUPE; HOLY SEE (VATICAN CITY STATE); IRELAND; ITALY; LUXEMBOURG; MALTA; MARTINIQUE; MAYOTTE; MONACO; MONTENEGRO; NETHERLANDS; PORTUGAL; REUNION; SAINT BARTHELEMY; SAINT MARTIN (FRENCH PART); SAINT PIERRE AND MIQUELON; SAN MARINO; SLOVAKIA; SLOVENIA; SPAIN; Vatican City State (HOLY SEE)";
            }
            else if (cunCode == "FJD")
            {
                valueC_ = "Fiji Dollar: FIJI";
            }

            else if (cunCode == "FKP")
            {
                valueC_ = "Falkland Islands Pound: FALKLAND ISLANDS (MALVINAS)";
            }
            else if (cunCode == "GBP")
            {
                // Alphabetical order puts GUERNSEY first, ahead of UNITED KINGDOM. Code that takes
                // the first region as the main one would get GUERNSEY.
                valueC_ = "Pound Sterling: GUERNSEY; ISLE OF MAN; JERSEY; UNITED KINGDOM";
            }
            else if (cunCode == "GEL")
            {
                valueC_ = "Lari: GEORGIA";
            }


            else if (cunCode == "GHS")
            {
                valueC_ = "Ghana Cedi: GHANA";
            }
            else if (cunCode == "GIP")
            {
                valueC_ = "Gibraltar Pound: GIBRALTAR";
            }
            else if (cunCode == "GMD")
            {
                valueC_ = "Dalasi: GAMBIA";
            }


            else if (cunCode == "GNF")
            {
                valueC_ = "Guinea Franc: GUINEA";
            }
            else if (cunCode == "GTQ")
            {
                valueC_ = "Quetzal: GUATEMALA";
            }
            else if (cunCode == "GYD")
            {
                valueC_ = "Guyana Dollar: GUYANA";
            }

            else if (cunCode == "HKD")
            {
                valueC_ = "Hong Kong Dollar: HONG KONG";
            }
            else if (cunCode == "HNL")
            {
                valueC_ = "Lempira: HONDURAS";
            }
            else if (cunCode == "HRK")
            {
                valueC_ = "Croatian Kuna: CROATIA";
            }


            else if (cunCode == "HTG")
            {
                // HAITI also appears in the "USD" list, so a region search for it matches both
                // codes.
                valueC_ = "Gourde: HAITI";
            }
            else if (cunCode == "HUF")
            {
                valueC_ = "Forint: HUNGARY";
            }
            else if (cunCode == "IDR")
            {
                valueC_ = "Rupiah: INDONESIA";
            }


            else if (cunCode == "ILS")
            {
                valueC_ = "New Israeli Sheqel: ISRAEL";
            }
            else if (cunCode == "INR")
            {
                // This list includes BHUTAN, which also has its own entry under "BTN".
                valueC_ = "Indian Rupee: BHUTAN; INDIA";
            }
            else if (cunCode == "IQD")
            {
                valueC_ = "Iraqi Dinar: IRAQ";
            }


            else if (cunCode == "IRR")
            {
                valueC_ = "Iranian Rial: IRAN, ISLAMIC REPUBLIC OF";
            }
            else if (cunCode == "ISK")
            {
                valueC_ = "Iceland Krona: ICELAND";
            }
            else if (cunCode == "JMD")
            {
                valueC_ = "Jamaican Dollar: JAMAICA";
            }


            else if (cunCode == "JOD")
            {
                valueC_ = "Jordanian Dinar: JORDAN";
            }
            else if (cunCode == "JPY")
            {
                valueC_ = "Yen: JAPAN";
            }
            else if (cunCode == "KES")
            {
                valueC_ = "Kenyan Shilling: KENYA";
            }


            else if (cunCode == "KGS")
            {
                valueC_ = "Som: KYRGYZSTAN";
            }
            else if (cunCode == "KHR")
            {
                valueC_ = "Riel: CAMBODIA";
            }
            else if (cunCode == "KMF")
            {
                valueC_ = "Comoro Franc: COMOROS";
            }


            else if (cunCode == "KPW")
            {
                // The region text uses the typographic apostrophe (’) rather than ASCII ('). It is
                // returned unchanged, so the report output must carry non-ASCII characters
                // correctly. "LAK" and "TOP" below contain the same character.
                valueC_ = "North Korean Won: KOREA, DEMOCRATIC PEOPLE’S REPUBLIC OF";
            }
            else if (cunCode == "KRW")
            {
                valueC_ = "Won: KOREA, REPUBLIC OF";
            }
            else if (cunCode == "KWD")
            {
                valueC_ = "Kuwaiti Dinar: KUWAIT";
            }


            else if (cunCode == "KYD")
            {
                valueC_ = "Cayman Islands Dollar: CAYMAN ISLANDS";
            }
            else if (cunCode == "KZT")
            {
                valueC_ = "Tenge: KAZAKHSTAN";
            }
            else if (cunCode == "LAK")
            {
                // Contains the same typographic apostrophe as the "KPW" text. Plain-ASCII
                // comparisons against this region will not match.
                valueC_ = "Kip: LAO PEOPLE’S DEMOCRATIC REPUBLIC";
            }


            else if (cunCode == "LBP")
            {
                valueC_ = "Lebanese Pound: LEBANON";
            }
            else if (cunCode == "LKR")
            {
                valueC_ = "Sri Lanka Rupee: SRI LANKA";
            }
            else if (cunCode == "LRD")
            {
                valueC_ = "Liberian Dollar: LIBERIA";
            }


            else if (cunCode == "LSL")
            {
                // LESOTHO is also listed under "ZAR" at the end of the chain.
                valueC_ = "Loti: LESOTHO";
            }
            else if (cunCode == "LTL")
            {
                valueC_ = "Lithuanian Litas: LITHUANIA";
            }
            else if (cunCode == "LVL")
            {
                valueC_ = "Latvian Lats: LATVIA";
            }


            else if (cunCode == "LYD")
            {
                valueC_ = "Libyan Dinar: LIBYA";
            }
            else if (cunCode == "MAD")
            {
                // Two regions, split by "; ", with MOROCCO first by alphabetical order.
                valueC_ = "Moroccan Dirham: MOROCCO; WESTERN SAHARA";
            }
            else if (cunCode == "MDL")
            {
                valueC_ = "Moldovan Leu: MOLDOVA, REPUBLIC OF";
            }


            else if (cunCode == "MGA")
            {
                valueC_ = "Malagasy Ariary: MADAGASCAR";
            }
            else if (cunCode == "MKD")
            {
                valueC_ = "Denar: MACEDONIA, THE FORMER YUGOSLAV REPUBLIC OF";
            }
            else if (cunCode == "MMK")
            {
                valueC_ = "Kyat: MYANMAR";
            }


            else if (cunCode == "MNT")
            {
                valueC_ = "Tugrik: MONGOLIA";
            }
            else if (cunCode == "MOP")
            {
                valueC_ = "Pataca: MACAO";
            }
            else if (cunCode == "MRO")
            {
                valueC_ = "Ouguiya: MAURITANIA";
            }


            else if (cunCode == "MUR")
            {
                valueC_ = "Mauritius Rupee: MAURITIUS";
            }
            else if (cunCode == "MVR")
            {
                valueC_ = "Rufiyaa: MALDIVES";
            }
            else if (cunCode == "MWK")
            {
                valueC_ = "Kwacha: MALAWI";
            }


            else if (cunCode == "MXN")
            {
                valueC_ = "Mexican Peso: MEXICO";
            }
            else if (cunCode == "MXV")
            {
                valueC_ = "Mexican Unidad de Inversion (UDI): MEXICO";
            }
            else if (cunCode == "MYR")
            {
                valueC_ = "Malaysian Ringgit: MALAYSIA";
            }


            else if (cunCode == "MZN")
            {
                valueC_ = "Mozambique Metical: MOZAMBIQUE";
            }
            else if (cunCode == "NAD")
            {
                // NAMIBIA is also in the "ZAR" region list.
                valueC_ = "Namibia Dollar: NAMIBIA";
            }
            else if (cunCode == "NGN")
            {
                valueC_ = "Naira: NIGERIA";
            }


            else if (cunCode == "NIO")
            {
                valueC_ = "Cordoba Oro: NICARAGUA";
            }
            else if (cunCode == "NOK")
            {
                // Three regions; splitting on "; " gives BOUVET ISLAND, NORWAY and SVALBARD AND
                // JAN MAYEN.
                valueC_ = "Norwegian Krone: BOUVET ISLAND; NORWAY; SVALBARD AND JAN MAYEN";
            }
            else if (cunCode == "NPR")
            {
                valueC_ = "Nepalese Rupee: NEPAL";
            }


            else if (cunCode == "NZD")
            {
                valueC_ = "New Zealand Dollar: COOK ISLANDS; NEW ZEALAND; NIUE; PITCAIRN; TOKELAU";
            }
            else if (cunCode == "OMR")
            {
                valueC_ = "Rial Omani: OMAN";
            }
            else if (cunCode == "PAB")
            {
                // PANAMA also appears in the "USD" list, so a region search for it matches both.
                valueC_ = "Balboa: PANAMA";
            }


            else if (cunCode == "PEN")
            {
                valueC_ = "Nuevo Sol: PERU";
            }
            else if (cunCode == "PGK")
            {
                valueC_ = "Kina: PAPUA NEW GUINEA";
            }
            else if (cunCode == "PHP")
            {
                valueC_ = "Philippine Peso: PHILIPPINES";
            }


            else if (cunCode == "PKR")
            {
                valueC_ = "Pakistan Rupee: PAKISTAN";
            }
            else if (cunCode == "PLN")
            {
                valueC_ = "Zloty: POLAND";
            }
            else if (cunCode == "PYG")
            {
                valueC_ = "Guarani: PARAGUAY";
            }

            else if (cunCode == "QAR")
            {
                valueC_ = "Qatari Rial: QATAR";
            }
            else if (cunCode == "RON")
            {
                valueC_ = "New Romanian Leu: ROMANIA";
            }

            else if (cunCode == "RSD")
            {
                valueC_ = "Serbian Dinar: SERBIA";
            }

            else if (cunCode == "RUB")
            {
                valueC_ = "Russian Ruble: RUSSIAN FEDERATION";
            }
            else if (cunCode == "RWF")
            {
                valueC_ = "Rwanda Franc: RWANDA";
            }
            else if (cunCode == "SAR")
            {
                valueC_ = "Saudi Riyal: SAUDI ARABIA";
            }


            else if (cunCode == "SBD")
            {
                valueC_ = "Solomon Islands Dollar: SOLOMON ISLANDS";
            }
            else if (cunCode == "SCR")
            {
                valueC_ = "Seychelles Rupee: SEYCHELLES";
            }
            else if (cunCode == "SDG")
            {
                valueC_ = "Sudanese Pound: SUDAN";
            }


            else if (cunCode == "SEK")
            {
                valueC_ = "Swedish Krona: SWEDEN";
            }
            else if (cunCode == "SGD")
            {
                valueC_ = "Singapore Dollar: SINGAPORE";
            }
            else if (cunCode == "SHP")
            {
                valueC_ = "Saint Helena Pound: SAINT HELENA, ASCENSION AND TRISTAN DA CUNHA";
            }


            else if (cunCode == "SLL")
            {
                valueC_ = "Leone: SIERRA LEONE";
            }
            else if (cunCode == "SOS")
            {
                valueC_ = "Somali Shilling: SOMALIA";
            }
            else if (cunCode == "SRD")
            {
                valueC_ = "Surinam Dollar: SURINAME";
            }


            else if (cunCode == "SSP")
            {
                valueC_ = "South Sudanese Pound: SOUTH SUDAN";
            }
            else if (cunCode == "STD")
            {
                valueC_ = "Dobra: SAO TOME AND PRINCIPE";
            }
            else if (cunCode == "SVC")
            {
                // EL SALVADOR is listed here and again in the "USD" text.
                valueC_ = "El Salvador Colon: EL SALVADOR";
            }


            else if (cunCode == "SYP")
            {
                valueC_ = "Syrian Pound: SYRIAN ARAB REPUBLIC";
            }
            else if (cunCode == "SZL")
            {
                valueC_ = "Lilangeni: SWAZILAND";
            }
            else if (cunCode == "THB")
            {
                valueC_ = "Baht: THAILAND";
            }


            else if (cunCode == "TJS")
            {
                valueC_ = "Somoni: TAJIKISTAN";
            }
            else if (cunCode == "TMT")
            {
                valueC_ = "Turkmenistan New Manat: TURKMENISTAN";
            }
            else if (cunCode == "TND")
            {
                valueC_ = "Tunisian Dinar: TUNISIA";
            }


            else if (cunCode == "TOP")
            {
                // The currency name itself, not only the region, contains the typographic
                // apostrophe (’). The name part is therefore not plain ASCII either.
                valueC_ = "Pa’anga: TONGA";
            }
            else if (cunCode == "TRY")
            {
                valueC_ = "Turkish Lira: TURKEY";
            }
            else if (cunCode == "TTD")
            {
                valueC_ = "Trinidad and Tobago Dollar: TRINIDAD AND TOBAGO";
            }


            else if (cunCode == "TWD")
            {
                valueC_ = "New Taiwan Dollar: TAIWAN, PROVINCE OF CHINA";
            }
            else if (cunCode == "TZS")
            {
                valueC_ = "Tanzanian Shilling: TANZANIA, UNITED REPUBLIC OF";
            }
            else if (cunCode == "UAH")
            {
                valueC_ = "Hryvnia: UKRAINE";
            }


            else if (cunCode == "UGX")
            {
                valueC_ = "Uganda Shilling: UGANDA";
            }
            else if (cunCode == "USD")
            {
                // Some regions contain commas, such as "BONAIRE, SINT EUSTATIUS AND SABA", so
                // regions must be split on "; " and not on ",". Split that way, the part after the
                // colon yields 19 entries.
                valueC_ = "US Dollar: AMERICAN SAMOA; BONAIRE, SINT EUSTATIUS AND SABA; BRITISH INDIAN OCEAN TERRITORY; ECUADOR; EL SALVADOR; GUAM; HAITI; MARSHALL ISLANDS; MICRONESIA, FEDERATED STATES OF; NORTHERN MARIANA ISLANDS; PALAU; PANAMA; PUERTO RICO; TIMOR-LESTE; TURKS AND CAICOS ISLANDS; UNITED STATES; UNITED STATES MINOR OUTLYING ISLANDS; VIRGIN ISLANDS (BRITISH); VIRGIN ISLANDS (US)";
            }
            else if (cunCode == "USN")
            {
                // "USN", "USS" and "USD" all include UNITED STATES. Only the parenthesised suffix
                // in the name part separates these two variants from "USD".
                valueC_ = "US Dollar (Next day): UNITED STATES";
            }


            else if (cunCode == "USS")
            {
                // Same region as "USN"; only the name before the colon differs.
                valueC_ = "US Dollar (Same day): UNITED STATES";
            }
            else if (cunCode == "UYI")
            {
                // "UYI" and "UYU" both map to URUGUAY and differ only in their names.
                valueC_ = "Uruguay Peso en Unidades Indexadas (URUIURUI): URUGUAY";
            }
            else if (cunCode == "UYU")
            {
                valueC_ = "Peso Uruguayo: URUGUAY";
            }


            else if (cunCode == "UZS")
            {
                valueC_ = "Uzbekistan Sum: UZBEKISTAN";
            }
            else if (cunCode == "VEF")
            {
                valueC_ = "Bolivar: VENEZUELA, BOLIVARIAN REPUBLIC OF";
            }
            else if (cunCode == "VND")
            {
                valueC_ = "Dong: VIET NAM";
            }


            else if (cunCode == "VUV")
            {
                valueC_ = "Vatu: VANUATU";
            }
            else if (cunCode == "WST")
            {
                valueC_ = "Tala: SAMOA";
            }
            else if (cunCode == "XAF")
            {
                // CONGO here is a separate region from "CONGO, THE DEMOCRATIC REPUBLIC OF" under
                // "CDF". A substring search for "CONGO" matches both codes, while splitting on ";
                // " keeps them distinct.
                valueC_ = "CFA Franc BEAC: CAMEROON; CENTRAL AFRICAN REPUBLIC; CHAD; CONGO; EQUATORIAL GUINEA; GABON";
            }


            else if (cunCode == "XAG")
            {
                // For this and several other X codes, the part after the colon is not a region but
                // a tag that starts with "ZZ", two digits and an underscore. Code that treats the
                // text after the colon as places must allow for these tags.
                valueC_ = "Silver: ZZ11_Silver";
            }
            else if (cunCode == "XAU")
            {
                valueC_ = "Gold: ZZ08_Gold";
            }
            else if (cunCode == "XBA")
            {
                // Two spaces follow the colon here. Splitting on ": " leaves a leading space on
                // the tag part unless it is trimmed.
                valueC_ = "Bond Markets Unit European Composite Unit (EURCO):  ZZ01_Bond Markets Unit European_EURCO";
            }


            else if (cunCode == "XBB")
            {
                valueC_ = "Bond Markets Unit European Monetary Unit (E.M.U.-6): ZZ02_Bond Markets Unit European_EMU-6";
            }
            else if (cunCode == "XBC")
            {
                valueC_ = "Bond Markets Unit European Unit of Account 9 (E.U.A.-9): ZZ03_Bond Markets Unit European_EUA-9";
            }
            else if (cunCode == "XBD")
            {
                valueC_ = "Bond Markets Unit European Unit of Account 17 (E.U.A.-17): ZZ04_Bond Markets Unit European_EUA-17";
            }


            else if (cunCode == "XCD")
            {
                valueC_ = "East Caribbean Dollar: ANGUILLA; ANTIGUA AND BARBUDA; DOMINICA; GRENADA; MONTSERRAT; SAINT KITTS AND NEVIS; SAINT LUCIA; SAINT VINCENT AND THE GRENADINES";
            }
            else if (cunCode == "XDR")
            {
                // The part after the colon names an organisation rather than a country, and it
                // contains parentheses.
                valueC_ = "SDR (Special Drawing Right): INTERNATIONAL MONETARY FUND (IMF)";
            }
            else if (cunCode == "XFU")
            {
                valueC_ = "UIC-Franc: ZZ05_UIC-Franc";
            }


            else if (cunCode == "XOF")
            {
                // The region COTE D`IVOIRE is written with a backtick. An exact match against a
                // version with an apostrophe will not find it.
                valueC_ = "CFA Franc BCEAO: BENIN; BURKINA FASO; COTE D`IVOIRE; GUINEA-BISSAU; MALI; NIGER; SENEGAL; TOGO";
            }
            else if (cunCode == "XPD")
            {
                valueC_ = "Palladium: ZZ09_Palladium";
            }
            else if (cunCode == "XPF")
            {
                valueC_ = "CFP Franc: FRENCH POLYNESIA; NEW CALEDONIA; WALLIS AND FUTUNA";
            }


            else if (cunCode == "XPT")
            {
                valueC_ = "Platinum: ZZ10_Platinum";
            }
            else if (cunCode == "XSU")
            {
                // The region text contains ASCII single quotes, unlike the typographic ones used
                // elsewhere.
                valueC_ = "Sucre: SISTEMA UNITARIO DE COMPENSACION REGIONAL DE PAGOS 'SUCRE'";
            }
            else if (cunCode == "XUA")
            {
                valueC_ = "ADB Unit of Account: MEMBER COUNTRIES OF THE AFRICAN DEVELOPMENT BANK GROUP";
            }


            else if (cunCode == "XXX")
            {
                // The name part is a full sentence and the part after the colon is a "ZZ" tag, so
                // the usual "name: regions" pattern holds only in shape.
                valueC_ = "The codes assigned for transactions where no currency is involved: ZZ07_No_Currency";
            }
            else if (cunCode == "YER")
            {
                valueC_ = "Yemeni Rial: YEMEN";
            }
            else if (cunCode == "ZAR")
            {
                // Three regions, two of which (LESOTHO and NAMIBIA) also have their own codes
                // above.
                valueC_ = "Rand: LESOTHO; NAMIBIA; SOUTH AFRICA";
            }

            else if (cunCode == "ZMW")
            {
                valueC_ = "Zambian Kwacha: ZAMBIA";
            }
            else if (cunCode == "ZWL")
            {
                // This is the last branch. Any code not listed, for example "ZWD", passes every
                // test and leaves valueC_ at "".
                valueC_ = "Zimbabwe Dollar: ZIMBABWE";
            }
            // Returns the one text assigned by the matching branch, or the initial "", so the
            // result is never null.
            return valueC_;
        }





        /// <summary>
        /// Unlike the currency lookup, this method uses separate if statements instead of an
        /// else-if chain. Every condition is evaluated on each call, up to 130 string comparisons
        /// across 65 checks. Each category accepts two spellings, "16." plus the number or the bare
        /// number, so "16.7" and "7" both give the cargo-handling label. The comparisons are string
        /// equality, not numeric, so "07", "16.07" or " 7" return "".
        /// </summary>
        private string return_NatureofremittanceNew(string cunid)
        {
            // Starts as "", which is what any id outside 1 to 64 and 99 returns, for example "65".
            string valueID_ = "";
            // This is the first of 65 checks. If two conditions ever tested the same literal, the
            // later assignment would silently overwrite the earlier one, because the checks are
            // not chained. Each literal must stay in exactly one condition.
            if (cunid == "16.1" || cunid == "1")
            {
                valueID_ = "ADVERTISEMENT FEE";
            }

            // Runs even when the previous condition matched. This only gives the right result
            // because the literals in each condition appear nowhere else.
            if (cunid == "16.2" || cunid == "2")
            {
                valueID_ = "AMC CHARGES";
            }

            if (cunid == "16.3" || cunid == "3")
            {
                valueID_ = "ARCHITECTURAL SERVICES";
            }

            if (cunid == "16.4" || cunid == "4")
            {
                valueID_ = "BANDWIDTH CHARGES";
            }

            if (cunid == "16.5" || cunid == "5")
            {
                valueID_ = "BROKERAGE CHARGES";
            }

            if (cunid == "16.6" || cunid == "6")
            {
                // Several labels, this one included, end with a trailing space that is returned
                // unchanged. A caller comparing labels with trimmed text needs to trim this result
                // too.
                valueID_ = "BUSINESS INCOME OTHER THAN THAT COVERED BY CATEGORIES ABOVE ";
            }

            if (cunid == "16.7" || cunid == "7")
            {
                // Labels spell out "and" in lower case among capitals, and callers get the text
                // exactly as written.
                valueID_ = "CARGO HANDLING SERVICES INSPECTION and LOGISTICS SERVICES";
            }

            if (cunid == "16.8" || cunid == "8")
            {
                valueID_ = "CELLULAR ROAMING CHARGES";
            }

            if (cunid == "16.9" || cunid == "9")
            {
                valueID_ = "CHARTER HIRE CHARGES (SHIPPING)";
            }

            // Because the comparison is on strings, "16.10" and "16.1" are different ids. "16.1"
            // gives ADVERTISEMENT FEE, while "16.10" reaches this branch and gives CLEARING and
            // FORWARDING CHARGES, even though the two are equal as decimals.
            if (cunid == "16.10" || cunid == "10")
            {
                valueID_ = "CLEARING and FORWARDING CHARGES";
            }

            if (cunid == "16.11" || cunid == "11")
            {
                valueID_ = "COMMISSION";
            }

            if (cunid == "16.12" || cunid == "12")
            {
                valueID_ = "COMMUNICATION CHARGES";
            }

            if (cunid == "16.13" || cunid == "13")
            {
                valueID_ = "CONSULTING SERVICES";
            }

            if (cunid == "16.14" || cunid == "14")
            {
                valueID_ = "DESIGNING FEE";
            }

            if (cunid == "16.15" || cunid == "15")
            {
                valueID_ = "DIRECTORS FEES ";
            }

            // A bare "16" means category sixteen, not the "16." prefix. "16" and "16.16" both give
            // DIVIDEND.
            if (cunid == "16.16" || cunid == "16")
            {
                valueID_ = "DIVIDEND";
            }

            if (cunid == "16.17" || cunid == "17")
            {
                valueID_ = "DRILLING";
            }

            if (cunid == "16.18" || cunid == "18")
            {
                valueID_ = "ENGINEERING SERVICES";
            }

            if (cunid == "16.19" || cunid == "19")
            {
                valueID_ = "EQUIPMENT RENTAL CHARGES";
            }

            if (cunid == "16.20" || cunid == "20")
            {
                valueID_ = "FABRICATION SERVICES";
            }

            if (cunid == "16.21" || cunid == "21")
            {
                // This label contains a slash and ends with a space. Both are kept in the returned
                // value.
                valueID_ = "FEES FOR TECHNICAL SERVICES/ FEES FOR INCLUDED SERVICES ";
            }

            if (cunid == "16.22" || cunid == "22")
            {
                valueID_ = "FREIGHT CHARGES";
            }

            if (cunid == "16.23" || cunid == "23")
            {
                valueID_ = "INCOME FROM IMMOVEABLE PROPERTY";
            }

            if (cunid == "16.24" || cunid == "24")
            {
                valueID_ = "INCOME FROM SHIPPING, INLAND WATERWAYS OR AIR TRANSPORT ";
            }

            if (cunid == "16.25" || cunid == "25")
            {
                valueID_ = "INSTALLATION and COMMISSIONING SERVICES";
            }

            if (cunid == "16.26" || cunid == "26")
            {
                valueID_ = "INSURANCE COMMISSIONS ";
            }

            if (cunid == "16.27" || cunid == "27")
            {
                valueID_ = "INTEREST PAYMENT";
            }

            if (cunid == "16.28" || cunid == "28")
            {
                valueID_ = "INVESTMENT INCOME ";
            }

            if (cunid == "16.29" || cunid == "29")
            {
                valueID_ = "LEASE PAYMENT";
            }

            if (cunid == "16.30" || cunid == "30")
            {
                valueID_ = "LICENSING FEE";
            }

            if (cunid == "16.31" || cunid == "31")
            {
                // This label also ends with a trailing space, as do the short-term capital gains
                // label and several others.
                valueID_ = "LONG TERM CAPITAL GAINS ";
            }

            if (cunid == "16.32" || cunid == "32")
            {
                valueID_ = "MEMBERSHIP FEE";
            }

            if (cunid == "16.33" || cunid == "33")
            {
                valueID_ = "MOBILESTATION CHARGES";
            }

            if (cunid == "16.34" || cunid == "34")
            {
                valueID_ = "PAYMENTS FOR SOFTWARE BUNDLED WITH HARDWARE ";
            }

            if (cunid == "16.35" || cunid == "35")
            {
                valueID_ = "PAYMENTS TO PROFESSORS, TEACHERS OR RESEARCH SCHOLARS ";
            }

            if (cunid == "16.36" || cunid == "36")
            {
                valueID_ = "PAYMENTS TO SPORTS PERSON and ARTISTS";
            }

            if (cunid == "16.37" || cunid == "37")
            {
                valueID_ = "PAYMENTS TO STUDENTS OR BUSINESS APPRENTICE ";
            }

            if (cunid == "16.38" || cunid == "38")
            {
                // This is one of the few labels with parentheses, and it has no space before the
                // opening parenthesis.
                valueID_ = "PENSIONS(OTHER THAN THOSE RELATED TO PAST EMPLOYMENT)";
            }

            if (cunid == "16.39" || cunid == "39")
            {
                valueID_ = "PROCESSING CHARGES";
            }

            if (cunid == "16.40" || cunid == "40")
            {
                valueID_ = "PROFESSIONAL SERVICES";
            }

            if (cunid == "16.41" || cunid == "41")
            {
                valueID_ = "PURCHASE OF SOFTWARE";
            }

            if (cunid == "16.42" || cunid == "42")
            {
                // The word "and" is written out here as well, so the label never contains an
                // ampersand.
                valueID_ = "R and D CHARGES";
            }

            if (cunid == "16.43" || cunid == "43")
            {
                valueID_ = "REGISTRATION CHARGES";
            }

            if (cunid == "16.44" || cunid == "44")
            {
                valueID_ = "REIMBURSEMENT OF EXPENSES";
            }

            if (cunid == "16.45" || cunid == "45")
            {
                valueID_ = "REPATRIATION OF SURPLUS FUNDS";
            }

            if (cunid == "16.46" || cunid == "46")
            {
                valueID_ = "RETAINERSHIP FEES";
            }

            if (cunid == "16.47" || cunid == "47")
            {
                valueID_ = "RETENTION FEES";
            }

            if (cunid == "16.48" || cunid == "48")
            {
                valueID_ = "ROYALTY";
            }

            if (cunid == "16.49" || cunid == "49")
            {
                valueID_ = "SALES AND MARKETING SERVICES";
            }

            if (cunid == "16.50" || cunid == "50")
            {
                valueID_ = "SEISMIC DATA PROCESSING";
            }

            if (cunid == "16.51" || cunid == "51")
            {
                valueID_ = "SHORT TERM CAPITAL GAINS ";
            }

            if (cunid == "16.52" || cunid == "52")
            {
                valueID_ = "SOFTWARE LICENCES";
            }

            if (cunid == "16.53" || cunid == "53")
            {
                valueID_ = "SPONSORSHIP FEES";
            }

            if (cunid == "16.54" || cunid == "54")
            {
                valueID_ = "SUBSCRIPTION FEES";
            }

            if (cunid == "16.55" || cunid == "55")
            {
                valueID_ = "SUPERVISION CHARGES";
            }

            if (cunid == "16.56" || cunid == "56")
            {
                valueID_ = "SURVEY FEES";
            }

            if (cunid == "16.57" || cunid == "57")
            {
                valueID_ = "TELECASTING SERVICES";
            }

            if (cunid == "16.58" || cunid == "58")
            {
                valueID_ = "TENDER FEES";
            }

            if (cunid == "16.59" || cunid == "59")
            {
                valueID_ = "TESTING CHARGES";
            }

            if (cunid == "16.60" || cunid == "60")
            {
                valueID_ = "TRAINING";
            }

            if (cunid == "16.61" || cunid == "61")
            {
                valueID_ = "WARRANTY SERVICES";
            }

            if (cunid == "16.62" || cunid == "62")
            {
                // This label ends with a period followed by a space, and the text is returned
                // exactly so.
                valueID_ = "WINNING FROM HORSE RACES. ";
            }

            if (cunid == "16.63" || cunid == "63")
            {
                // The longest label ends with a period and contains commas, so callers splitting
                // labels on commas would break it apart.
                valueID_ = "WINNING FROM LOTTERIES, CROSSWORD PUZZLES, CARD GAMES AND OTHER GAMES OF ANY SORT.";
            }

            // Sixty-four is the last number in the consecutive run. Ids 65 to 98, in either
            // spelling, reach no branch and return "".
            if (cunid == "16.64" || cunid == "64")
            {
                valueID_ = "CONSULAR RECEIPTS";
            }

            // Ninety-nine is the only number outside the 1 to 64 run. It is reached only by
            // "16.99" or "99"; unknown ids are not routed here and return "" instead.
            if (cunid == "16.99" || cunid == "99")
            {
                valueID_ = "OTHER INCOME / OTHER (NOT IN THE NATURE OF INCOME)";
            }
            // Holds the label from the one condition that matched, or "" when none did. The result
            // is never null.
            return valueID_;
        }
    }
}
