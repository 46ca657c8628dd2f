/*
 * Checks whether a digit string of length 8, 12, 13 or 14 ends in a correct GTIN check digit.
 * Shorter forms are left-padded with zeros to 14 digits, the first 13 digits are weighted 3,1,3,…
 * and summed, and the mod-10 complement of that sum must equal the last digit.
 */
using System.Text.RegularExpressions;

namespace PELLATOR.PaketNeutral.Barcodes {
    public class Gtin {
        /// <summary>
        /// GTIN auf Gültigkeit prüfen
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public static bool IsValidGtin( string code ) {
            //Nur Zahlen, keine Sonderzeichen
            if ( code != Regex.Replace( code, "[^0-9]", "" ) ) { return false; }
            // Any non-digit has already returned false, an empty string falls to default because
            // its length is 0, and a null code makes Regex.Replace throw ArgumentNullException
            // before this point.
            switch ( code.Length ) {
            case 8:
                code = "000000" + code;
                goto case 14;
            case 12:
                code = "00" + code;
                goto case 14;
            case 13:
                code = "0" + code;
                goto case 14;
            default:
                return false;
            case 14:
                // Der letzte Wert wird nicht berücksichtigt (Test oder Prüfziffer)
                int[] zahl = new int[ 13 ];
                // Weights alternate 3 and 1 from the leftmost padded digit. Padding with zeros
                // keeps each original digit's weight relative to the check digit, so 8-, 12- and
                // 13-digit codes share this table.
                zahl[ 0 ] = int.Parse( code[ 0 ].ToString() ) * 3;
                zahl[ 1 ] = int.Parse( code[ 1 ].ToString() );
                zahl[ 2 ] = int.Parse( code[ 2 ].ToString() ) * 3;
                zahl[ 3 ] = int.Parse( code[ 3 ].ToString() );
                zahl[ 4 ] = int.Parse( code[ 4 ].ToString() ) * 3;
                zahl[ 5 ] = int.Parse( code[ 5 ].ToString() );
                zahl[ 6 ] = int.Parse( code[ 6 ].ToString() ) * 3;
                zahl[ 7 ] = int.Parse( code[ 7 ].ToString() );
                zahl[ 8 ] = int.Parse( code[ 8 ].ToString() ) * 3;
                zahl[ 9 ] = int.Parse( code[ 9 ].ToString() );
                zahl[ 10 ] = int.Parse( code[ 10 ].ToString() ) * 3;
                zahl[ 11 ] = int.Parse( code[ 11 ].ToString() );
                zahl[ 12 ] = int.Parse( code[ 12 ].ToString() ) * 3;
                // Addieren der Zahlen
                int sum = zahl[ 0 ] + zahl[ 1 ] + zahl[ 2 ] + zahl[ 3 ] + zahl[ 4 ] + zahl[ 5 ] + zahl[ 6 ] + zahl[ 7 ] + zahl[ 8 ] + zahl[ 9 ] + zahl[ 10 ] + zahl[ 11 ] + zahl[ 12 ];
                // Example: 96385074 pads to 00000096385074, and the weighted sum is
                // 27+6+9+8+15+0+21 = 86, so test = (10-6)%10 = 4, which matches the last digit.
                // The outer %10 turns a sum ending in 0 into 0 rather than 10.
                int test = (10 - sum % 10) % 10;
                // Testwert vorhanden
                int info = int.Parse( code[ 13 ].ToString() );
                return test == info;
            }
        }
    }
}
