using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using GalmeVio.Common.TOs;
using GalmeVio.Common.Enumerations;

namespace GalmeVio.Framework.General.Helper
{
    // Hilfsmethoden rund um den Datentyp "NiToAdresse"

    public static class NcAdressenHelper
    {

        // (public) TextIstEmailAdresse (Teil 2 Überladung 1)
        // Gibt zurück, ob ein Text den Syntax einer E-Mail Adresse hat
        // Fehler / Exceptions: Exceptions werden von .NET auscasted ...
        public static Boolean TextIstEmailAdresse(String tmpText)
        {
            // --- Externe Variablen ---
            Boolean RueckGabe = false;

            // --- Rueckgabe ---
            RueckGabe = Regex.IsMatch(tmpText, @"^\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*$");
            return RueckGabe;
        }


        // (public) StrasseInStrasseUndHausNrAusplitten (Teil 1 Überladung 1)
        // Teilt eine Strassenbezeichnung in Straße und Hausnr. auf. Der Aufteilung erfolgt nach der Form "Straße Nr.". 
        // Sonderformen wie: "An der Mauer 19/1" oder "An de Mauer 19 A" werden unterstützt
        // Fehler / Exceptions: Exceptions werden von .NET auscasted ...
        public static void StrasseInStrasseUndHausNrAusplitten(ref String pStrasse, ref String pHausNr)
        {
            // --------- Regex pruefung im Mode wie wird die Adresse angegeben -------
            // An der Mauer 19   - Strasse ohne Nummer, Nummer mit Leerzeichen getrennt
            // 19 An der Mauer   - Strasse ohne Nummer, Nummer mit Leerzeichen getrennt am Strassenanfang
            // An der Mauer 21/1   - Strasse ohne Nummer, Nummer mit / getrennt
            // An der Mauer 19A      - Strasse ohne Nummer, Nummer mit Leerzeichen getrennt, Buchstabe aneiandergehängt
            // An der Mauer 19.A - Strasse ohne Nummer, Nummer doch getrennt
            // An der Mauer 19 A - Strasse ohne Nummer, Nummer doch getrennt, Buchstabe duch Leerzeichen vom Rest getrennt
            // An der Mauer 19A/1 - Straße ohne Nummer, Nummer mit / getrennt über Leerzeichen mit dem Buchstaben vom Rest getrennt
            // An der Mauer 28 - 30   - Straße ohne Nummer, Nummer mit Strich getrennt

            // --- Variablen ---
            String tmpStrasseNeu = null;
            String tmpHausNrNeu = null;

            // --- Eingabecheck ---
            if (String.IsNullOrEmpty(pStrasse))
            {
                return;
            }

            // --- Test mit Zahlen am anfang ---
            String tmpRest = new string(pStrasse.TakeWhile(char.IsDigit).ToArray());
            if (tmpRest.Length > 0)
            {
                // Leading-number form: "19/1 An der Mauer" gives hausnr "19/1" and strasse "An der
                // Mauer". The comma after the number and a single letter, attached or after one
                // space, are taken into the number.
                Match m = Regex.Match(pStrasse, @"(?<hausnr>(\d+|\d+[-/]\d+)([A-Za-z]|\s[A-Za-z])?),?\s+(?<strasse>.*)");
                // Regex.Match never returns null; on no match the groups are empty strings, so the
                // empty checks below keep the inputs unchanged.
                if (m != null)
                {
                    tmpStrasseNeu = m.Groups["strasse"].Value;
                    tmpHausNrNeu = m.Groups["hausnr"].Value;
                }
            }
            else
            {
                // Lazy street part stops at the first digit: "An der Mauer 19 A" gives strasse "An
                // der Mauer" and hausnr "19 A". Everything after the first digit goes into the
                // number, so "Straße des 17. Juni 5" is split at the 17.
                Match m = Regex.Match(pStrasse, @"(?<strasse>.*?\.*)\s*(?<hausnr>\d+\s*.*)");
                if (m != null)
                {
                    tmpStrasseNeu = m.Groups["strasse"].Value;
                    tmpHausNrNeu = m.Groups["hausnr"].Value;
                }
            }

            // --- aufsplitten ---
            if (!String.IsNullOrEmpty(tmpStrasseNeu))
            {
                // Each part is written back only if found, so pHausNr keeps its incoming value
                // when no number was detected.
                pStrasse = tmpStrasseNeu.Trim();
            }
            if (!String.IsNullOrEmpty(tmpHausNrNeu))
            {
                pHausNr = tmpHausNrNeu.Trim();
            }

        }


        // (public) NameInVornameUndNachnameAufsplitten
        // Teilt eine Adressangabe in Vorname und Nachname auf. 
        // Falls kein Vorname gefunden wird, wird der Text in „Nachname“ gespeichert. 
        // Die vorhandene Sortierung wird beibehalten. 
        public static void NameInVornameUndNachnameAufsplitten(String pName, ref String pVorname, ref String pNachname)
        {
            // --- Variablen ---
            int tmpPos = 0;

            // --- Eingabecheck ---
            if (String.IsNullOrEmpty(pName))
            {
                return;
            }

            // --- letzte Position eines Leerzeichens suchen ---
            tmpPos = pName.LastIndexOf(' ');
            // Splits at the last space, so only the final word becomes the last name: "Anna Maria
            // Muster" gives first name "Anna Maria", last name "Muster". Position 0 (leading
            // space) counts as no split.
            if (tmpPos > 0)
            {
                // Es wurde eine Position geignet (also 2 Namensteile vorhanden?)
                pVorname = pName.Substring(0, tmpPos);
                pNachname = pName.Substring(tmpPos + 1);
            }
            else
            {
                // Es wurde keine gefunden ... dann alle ins Nachname sortieren
                pVorname = string.Empty;
                pNachname = pName;
            }
        }


		// (public) PruefenObAdresseBereitsVorhanden
		// Prüft ob eine Adresse schon in der Liste vorhanden ist.
		// Prüfung erfolgt anhand Strasse, Hausennummer und 
		// Hausnr., wenn Firma gefüllt geprüft wird
		public static NiToAdresse PruefenObAdresseBereitsVorhanden(NiToAdresse pAdresseNeu, List<NiToAdresse> pBestehendeAdressen)
		{
			// Empty strings stand for unknown or empty fields, so two addresses both without
			// company and street compare as equal.
			String tmpVergleichStrasseNeu = String.Empty;
			String tmpVergleichFirmaNeu = String.Empty;

			// Zusammensetzen der Strasse mit Hausnr und bereinigen für den Vergleichstring der NEUEN Adresse
			if (pAdresseNeu.Tk.Strasse == NeToMemberStatus.Gesetzt && !String.IsNullOrEmpty(pAdresseNeu.Strasse))
			{
				// zusammsetzen der Strasse und der Hausnr.
				tmpVergleichStrasseNeu = pAdresseNeu.Strasse.ToLower();
				if (!String.IsNullOrEmpty(pAdresseNeu.Hausnummer))
				{
					// Hausnummer is appended with one space so that "Hauptstr." + "5" matches a
					// stored "Hauptstr. 5" in the street field.
					tmpVergleichStrasseNeu = String.Format("{0} {1}", tmpVergleichStrasseNeu, pAdresseNeu.Hausnummer.ToLower()).TrimEnd(' ');
				}
				// Both spellings are mapped to "str." so "Hauptstrasse 5" and "Hauptstr. 5"
				// compare equal; the comparison is otherwise exact after lower-casing.
				tmpVergleichStrasseNeu = tmpVergleichStrasseNeu.Replace("strasse", "str.").Replace("straße", "str.");
			}

			// Bereinigen des Firma-Strings für den Vergleichstring der NEUEN Adresse
			if (pAdresseNeu.Tk.Firma == NeToMemberStatus.Gesetzt && !String.IsNullOrEmpty(pAdresseNeu.Firma))
			{
				// Only trailing spaces are removed; leading spaces and case-insensitive
				// differences beyond ToLower still make companies differ.
				tmpVergleichFirmaNeu = pAdresseNeu.Firma.ToLower().TrimEnd(' ');
			}

			// Loop über gegebene checks
			foreach (NiToAdresse adrVergleich in pBestehendeAdressen)
			{
				String tmpVergleichStrasse = String.Empty;
				String tmpVergleichFirma = String.Empty;

				// Zusammensetzen der Strasse mit Hausnr und bereinigen für den Vergleichstring der VORHANDENEN Adresse
				if (adrVergleich.Tk.Strasse == NeToMemberStatus.Gesetzt && !String.IsNullOrEmpty(adrVergleich.Strasse))
				{
					// zusammsetzen der Strasse und der Hausnr.
					tmpVergleichStrasse = adrVergleich.Strasse.ToLower();
					if (!String.IsNullOrEmpty(adrVergleich.Hausnummer))
					{
						tmpVergleichStrasse = String.Format("{0} {1}", tmpVergleichStrasse, adrVergleich.Hausnummer.ToLower()).TrimEnd(' ');
					}
					tmpVergleichStrasse = tmpVergleichStrasse.Replace("strasse", "str.").Replace("straße", "str.");
				}

				// Bereinigen des Firma-Strings für den Vergleichstring der VORHANDENEN Adresse
				if (adrVergleich.Tk.Firma == NeToMemberStatus.Gesetzt && !String.IsNullOrEmpty(adrVergleich.Firma))
				{
					tmpVergleichFirma = adrVergleich.Firma.ToLower().TrimEnd(' ');
				}

				// Handelt es sich um eine Wiederholung (Vergleich Firma und Strasse)
				if (tmpVergleichFirmaNeu == tmpVergleichFirma && tmpVergleichStrasseNeu == tmpVergleichStrasse)
				{
					// The first match in list order is returned; further duplicates are not looked
					// at.
					return adrVergleich;
				}
			}
			return null;
		}


		// (public) LieferadresseErmitteln (Teil 3 Überladung 1)
		// Liefert die Lieferadresse, bzw. falls nicht vorhanden eine Ersatzadresse
		// Fehler / Exceptions: Exceptions werden von .NET auscasted ...
		public static NiToAdresse LieferadresseErmitteln(NiToBestellung pToBestellung)
		{
			// --- Eingabecheck ---
			if (pToBestellung == null)
				return null;

			// --- 1. Versuch Bestellung/Lieferadresse ---
			if (pToBestellung.Tk.Lieferadresse == NeToMemberStatus.Gesetzt && pToBestellung.Lieferadresse != null)
			{
				// Order of fallbacks: own delivery address, customer's standard delivery address,
				// billing address, customer address, then any standard address.
				return pToBestellung.Lieferadresse;
			}

			// --- 2. Versuch Kunde/StandardAdressen/Adr30 ---
			if (pToBestellung.Tk.Kunde == NeToMemberStatus.Gesetzt && pToBestellung.Kunde != null &&
				pToBestellung.Kunde.Tk.StandardAdressen == NeToMemberStatus.Gesetzt &&
				pToBestellung.Kunde.StandardAdressen != null && pToBestellung.Kunde.StandardAdressen.Count > 0 &&
				pToBestellung.Kunde.StandardAdressen.ContainsKey(NeAdressTyp.Lieferadresse) && pToBestellung.Kunde.StandardAdressen[NeAdressTyp.Lieferadresse] != null)
			{
				return pToBestellung.Kunde.StandardAdressen[NeAdressTyp.Lieferadresse];
			}

			// --- 3. Versuch Bestellung/Rechnungsadresse ---
			if (pToBestellung.Tk.Rechnungsadresse == NeToMemberStatus.Gesetzt && pToBestellung.Rechnungsadresse != null)
			{
				return pToBestellung.Rechnungsadresse;
			}

			// --- 4. Versuch Kunde/KundenAdresse ---
			if (pToBestellung.Tk.Kunde == NeToMemberStatus.Gesetzt && pToBestellung.Kunde != null &&
				pToBestellung.Kunde.Tk.KundenAdresse == NeToMemberStatus.Gesetzt && pToBestellung.Kunde.KundenAdresse != null)
			{
				return pToBestellung.Kunde.KundenAdresse;
			}

			// --- 5. Versuch Kunde/StandardAdressen (Egal welche) ---
			if (pToBestellung.Tk.Kunde == NeToMemberStatus.Gesetzt && pToBestellung.Kunde != null && 
				pToBestellung.Kunde.Tk.StandardAdressen == NeToMemberStatus.Gesetzt && 
				pToBestellung.Kunde.StandardAdressen != null && pToBestellung.Kunde.StandardAdressen.Count > 0)
			{
				// Takes the first non-null entry in dictionary enumeration order, which the key
				// type does not fix.
				foreach (var tmpKVEntry in pToBestellung.Kunde.StandardAdressen)
				{
					if (tmpKVEntry.Value != null)
					{
						return tmpKVEntry.Value;
					}
				}
			}

			// --- Nichts gefunden ---
			return null;
		}


        // (public) RechnungsadresseErmitteln (Teil 3 Überladung 1)
        // Liefert die Rechnungsadresse, bzw. falls nicht vorhanden eine Ersatzadresse
        // Fehler / Exceptions: Exceptions werden von .NET auscasted ...
        public static NiToAdresse RechnungsadresseErmitteln(NiToBestellung pToBestellung)
        {
            // --- Eingabecheck ---
            if (pToBestellung == null)
                return null;

            // --- 1. Versuch Bestellung/Rechnungsadresse ---
            if (pToBestellung.Tk.Rechnungsadresse == NeToMemberStatus.Gesetzt && pToBestellung.Rechnungsadresse != null)
            {
                // Order of fallbacks: own billing address, customer's standard billing address,
                // customer address, delivery address, then any standard address.
                return pToBestellung.Rechnungsadresse;
            }

            // --- 2. Versuch Kunde/StandardAdressen/Adr20 ---
            if (pToBestellung.Tk.Kunde == NeToMemberStatus.Gesetzt && pToBestellung.Kunde != null &&
                pToBestellung.Kunde.Tk.StandardAdressen == NeToMemberStatus.Gesetzt &&
                pToBestellung.Kunde.StandardAdressen != null && pToBestellung.Kunde.StandardAdressen.Count > 0 &&
                pToBestellung.Kunde.StandardAdressen.ContainsKey(NeAdressTyp.Rechnungsadresse) && pToBestellung.Kunde.StandardAdressen[NeAdressTyp.Rechnungsadresse] != null)
            {
                return pToBestellung.Kunde.StandardAdressen[NeAdressTyp.Rechnungsadresse];
            }

            // --- 3. Versuch Kunde/KundenAdresse ---
            if (pToBestellung.Tk.Kunde == NeToMemberStatus.Gesetzt && pToBestellung.Kunde != null &&
                pToBestellung.Kunde.Tk.KundenAdresse == NeToMemberStatus.Gesetzt && pToBestellung.Kunde.KundenAdresse != null)
            {
                return pToBestellung.Kunde.KundenAdresse;
            }

            // --- 4. Versuch Lieferadresse ---
            if (pToBestellung.Tk.Lieferadresse == NeToMemberStatus.Gesetzt && pToBestellung.Lieferadresse != null)
            {
                return pToBestellung.Lieferadresse;
            }

            // --- 5. Versuch Kunde/StandardAdressen (Egal welche) ---
            if (pToBestellung.Tk.Kunde == NeToMemberStatus.Gesetzt && pToBestellung.Kunde != null &&
                pToBestellung.Kunde.Tk.StandardAdressen == NeToMemberStatus.Gesetzt &&
                pToBestellung.Kunde.StandardAdressen != null && pToBestellung.Kunde.StandardAdressen.Count > 0)
            {
                foreach (var tmpKVEntry in pToBestellung.Kunde.StandardAdressen)
                {
                    if (tmpKVEntry.Value != null)
                    {
                        return tmpKVEntry.Value;
                    }
                }
            }

            // --- Nichts gefunden ---
            return null;
        }


        // (public) KundenadresseErmitteln (Teil 3 Überladung 1)
        // Liefert die Kundenadresse, bzw. falls nicht vorhanden eine Ersatzadresse
        // Fehler / Exceptions: Exceptions werden von .NET auscasted ...
        public static NiToAdresse KundenadresseErmitteln(NiToBestellung pToBestellung)
        {
            // --- Eingabecheck ---
            if (pToBestellung == null)
                return null;

            // --- 1. Versuch Kunde/KundenAdresse ---
            if (pToBestellung.Tk.Kunde == NeToMemberStatus.Gesetzt && pToBestellung.Kunde != null &&
                pToBestellung.Kunde.Tk.KundenAdresse == NeToMemberStatus.Gesetzt && pToBestellung.Kunde.KundenAdresse != null)
            {
                // Order of fallbacks: customer address, order billing address, customer's standard
                // billing address, delivery address, then any standard address.
                return pToBestellung.Kunde.KundenAdresse;
            }

            // --- 2. Versuch Bestellung/Rechnungsadresse ---
            if (pToBestellung.Tk.Rechnungsadresse == NeToMemberStatus.Gesetzt && pToBestellung.Rechnungsadresse != null)
            {
                return pToBestellung.Rechnungsadresse;
            }

            // --- 3. Versuch Kunde/StandardAdressen/Adr20 ---
            if (pToBestellung.Tk.Kunde == NeToMemberStatus.Gesetzt && pToBestellung.Kunde != null &&
                pToBestellung.Kunde.Tk.StandardAdressen == NeToMemberStatus.Gesetzt &&
                pToBestellung.Kunde.StandardAdressen != null && pToBestellung.Kunde.StandardAdressen.Count > 0 &&
                pToBestellung.Kunde.StandardAdressen.ContainsKey(NeAdressTyp.Rechnungsadresse) && pToBestellung.Kunde.StandardAdressen[NeAdressTyp.Rechnungsadresse] != null)
            {
                return pToBestellung.Kunde.StandardAdressen[NeAdressTyp.Rechnungsadresse];
            }

            // --- 4. Versuch Lieferadresse ---
            if (pToBestellung.Tk.Lieferadresse == NeToMemberStatus.Gesetzt && pToBestellung.Lieferadresse != null)
            {
                return pToBestellung.Lieferadresse;
            }

            // --- 5. Versuch Kunde/StandardAdressen (Egal welche) ---
            if (pToBestellung.Tk.Kunde == NeToMemberStatus.Gesetzt && pToBestellung.Kunde != null &&
                pToBestellung.Kunde.Tk.StandardAdressen == NeToMemberStatus.Gesetzt &&
                pToBestellung.Kunde.StandardAdressen != null && pToBestellung.Kunde.StandardAdressen.Count > 0)
            {
                foreach (var tmpKVEntry in pToBestellung.Kunde.StandardAdressen)
                {
                    if (tmpKVEntry.Value != null)
                    {
                        return tmpKVEntry.Value;
                    }
                }
            }

            // --- Nichts gefunden ---
            return null;
        }


        // (public) AdresseIstPackstation (Teil 3 Überladung 1)
        // Gibt zurück, ob eine Adresse eine Packstation ist
        // Fehler / Exceptions: Exceptions werden von .NET auscasted ...
        public static Boolean AdresseIstPackstation(NiToAdresse pToAdresse)
        {
            // --- Eingabecheck ---
            if (pToAdresse == null)
                return false;

            // --- Testen auf Packstation ---
            if ((!String.IsNullOrEmpty(pToAdresse.Strasse) && (pToAdresse.Strasse.ToLower().Contains("packstation") || pToAdresse.Strasse.ToLower().Contains("packstrasse"))) ||
                (!String.IsNullOrEmpty(pToAdresse.Firma) && (pToAdresse.Firma.ToLower().Contains("packstation") || pToAdresse.Firma.ToLower().Contains("packstrasse"))))
            {
                return true;
            }

            // --- Nichts gefunden ---
            return false;
        }


        // (public) AnredeErmitteln (Teil 3 Überladung 1)
        // Ermittelt aus einer Anrede-Zeichenfolge einen Enum-Eintrag der Anrede
        // Fehler / Exceptions: Exceptions werden von .NET auscasted ...
        public static NeAnrede AnredeErmitteln(String pAnrede)
        {
            // --- Eingabepruefung ---
            if (String.IsNullOrEmpty(pAnrede))
            {
                // Anything other than the listed female forms, including unknown words, yields
                // Mann; only empty input yields Unbekannt.
                return NeAnrede.Unbekannt;
            }

            // --- Pruefung auf "frau" ---
			if (pAnrede.ToLower() == "frau" || pAnrede.ToLower() == "mrs" || pAnrede.ToLower() == "mrs.")
            {
                return NeAnrede.Frau;
            }

            // --- Gefunden ... also mann ---
            return NeAnrede.Mann;
        }


        // (public) IstUstIDWohlgeformt (Teil 3 Überladung 1)
        // Gibt zurück, ob eine UStID wohlgeformt ist
        // Fehler / Exceptions: Exceptions werden von .NET auscasted ...
        public static Boolean IstUstIDWohlgeformt(String pUstID)
        {
            // Code kommt von http://ec.europa.eu/taxation_customs/vies/faq.html#item_11

            // -- Eingabecheck ---
            if (String.IsNullOrEmpty(pUstID))
                return false;

            // --- 1. Vorbereitungsstufe ---

            // --- 1.1 Laendercode als Kennung extrahieren ---
            String tmpCountryCode = new String(pUstID.TakeWhile(c => Char.IsLetter(c)).ToArray());
            // Counts all characters after the leading letters, not only digits; trailing letters
            // such as in "CY12345678L" are included.
            int tmpZahlStellenUstID = pUstID.Length - tmpCountryCode.Length;
            // A third or fourth leading letter for ES and FR selects the variant lengths below,
            // e.g. "ESX12345678" has 8 further characters.
            if (tmpCountryCode.StartsWith("ES") && tmpCountryCode.Length == 3)
            {
                tmpCountryCode = "ESX";
            }
            else if (tmpCountryCode.StartsWith("FR") && tmpCountryCode.Length == 4)
            {
                tmpCountryCode = "FRXX";
            }
            else if (tmpCountryCode.StartsWith("GB") && tmpCountryCode.Length > 2)
            {
                // Sonderfall ... bei GB mit weiteren Buchstaben nach dem Laendercode (z.B. GBGD123)
                // muss die UID insgesamt 7 Zeichen lang sein
                return (pUstID.Length == 7);
            }

            // --- 1.2 prüfen auf die Anzahl der folgenden Ziffern pro Land ---
            switch (tmpCountryCode)
            {
                case "ATU":     // Austria
                    return (tmpZahlStellenUstID == 8);
                case "BE":      // Belgium
                    return (tmpZahlStellenUstID == 10);
                case "BG":      // Bulgaria
                    return (tmpZahlStellenUstID == 9 || tmpZahlStellenUstID == 10);
                case "CY":      // Cyprus
                    return (tmpZahlStellenUstID == 9 && Char.IsLetter(pUstID[pUstID.Length - 1]));
                case "CZ":      // Czech Republic
                    return (tmpZahlStellenUstID == 8 || tmpZahlStellenUstID == 9 || tmpZahlStellenUstID == 10);
                case "DE":      // Germany
                    return (tmpZahlStellenUstID == 9);
                case "DK":      // Denmark
                    return (tmpZahlStellenUstID == 8);
                case "EE":      // Estnia
                    return (tmpZahlStellenUstID == 9);
                case "EL":      // Greece (Note: not “GR”)
                    return (tmpZahlStellenUstID == 9);
                case "ES":      // Spain
                    return (tmpZahlStellenUstID == 9 && Char.IsLetter(pUstID[pUstID.Length - 1]));
                case "ESX":
                    return (tmpZahlStellenUstID == 8);
                case "FI":      // Finland
                    return (tmpZahlStellenUstID == 8);
                case "FR":      // France
                    return (tmpZahlStellenUstID == 11);
                case "FRXX":
                    return (tmpZahlStellenUstID == 9);
                case "GB":      // United Kingdom
                    return (tmpZahlStellenUstID == 9 || tmpZahlStellenUstID == 12);
                case "HR":      // Croatia
                    return (tmpZahlStellenUstID == 11);
                case "HU":      // Hungary
                    return (tmpZahlStellenUstID == 8);
                case "IE":      // Ireland
                    // Reads the last two characters; the input has at least three since the
                    // country code itself has two letters.
                    Char tmpC = pUstID[pUstID.Length - 2];
                    Char tmpD = pUstID[pUstID.Length - 1];
                    return ((tmpZahlStellenUstID == 8 && Char.IsLetter(tmpD)) || (tmpZahlStellenUstID == 9 && CharIstZwischenEinschliesslich(Char.ToLower(tmpC), 'a', 'w') && CharIstZwischenEinschliesslich(Char.ToLower(tmpD), 'a', 'i')));
                case "IT":      // Italy
                    return (tmpZahlStellenUstID == 11);
                case "LT":      // Lithuania
                    return (tmpZahlStellenUstID == 9 || tmpZahlStellenUstID == 12);
                case "LU":      // Luxembourg
                    return (tmpZahlStellenUstID == 8);
                case "LV":      // Latvia
                    return (tmpZahlStellenUstID == 11);
                case "MT":      // Malta
                    return (tmpZahlStellenUstID == 8);
                case "NL":      // Netherlands
                    // Index 11 is counted from the string start, so for "NL123456789B01" it is the
                    // 'B' after nine digits.
                    return (tmpZahlStellenUstID == 12 && Char.ToLower(pUstID[11]) == 'b');
                case "PL":      // Poland
                    return (tmpZahlStellenUstID == 10);
                case "PT":      // Portugal
                    return (tmpZahlStellenUstID == 9);
                case "RO":      // Romania
                    // Accepts 2 to 10 characters after the prefix.
                    return (tmpZahlStellenUstID >= 2 && tmpZahlStellenUstID <= 10);
                case "SE":      // Sweden
                    return (tmpZahlStellenUstID == 12);
                case "SI":      // Slovenia
                    return (tmpZahlStellenUstID == 8);
                case "SK":      // Slovakia
                    return (tmpZahlStellenUstID == 10);
                // Unknown or lower-case country codes are rejected, as the switch is
                // case-sensitive.
                default:
                    return false;
            }
        }


        // (private) CharIstZwischenEinschliesslich
        // Prüft ob ein Buchstabe in einer Range von Buchstaben liegt. Start und Ende sind dabei inklusive
        private static bool CharIstZwischenEinschliesslich(char pZuTestender, char pStart, char pEnde)
        {
            return (pZuTestender >= pStart && pZuTestender <= pEnde);
        }

    }
}
