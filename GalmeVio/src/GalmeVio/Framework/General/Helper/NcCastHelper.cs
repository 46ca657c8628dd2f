/*
 * Static helpers that copy generic dictionaries and lists into new collections typed with base
 * key, value or element types, convert objects between types through TypeDescriptor converters,
 * and split a list into equal-size chunks. The methods share no state and can be called in any
 * order.
 */
using System.Collections.Generic;
using System.Linq;
using Framework.General;
using System.ComponentModel;

namespace GalmeVio.Framework.General.Helper {
    public static class NcCastHelper {

        /// <summary>
        /// Builds a new dictionary and adds each pair; the constraints make each key and value
        /// implicitly convertible to the target types. The new dictionary uses the default key
        /// comparer, not the source's.
        /// </summary>
        public static Dictionary<ZIELTYP_KEY, ZIELTYP_VALUE> CastDictionary<QUELLTYP_KEY, QUELLTYP_VALUE, ZIELTYP_KEY, ZIELTYP_VALUE>(Dictionary<QUELLTYP_KEY, QUELLTYP_VALUE> pQuellDictionary)
            where QUELLTYP_KEY : ZIELTYP_KEY
            where QUELLTYP_VALUE : ZIELTYP_VALUE {
            Dictionary<ZIELTYP_KEY, ZIELTYP_VALUE> lZielDictionary = new Dictionary<ZIELTYP_KEY, ZIELTYP_VALUE>();

            foreach (KeyValuePair<QUELLTYP_KEY, QUELLTYP_VALUE> lKeyValPair in pQuellDictionary) {
                lZielDictionary.Add(lKeyValPair.Key, lKeyValPair.Value);
            }
    
            return lZielDictionary;
         }
       
        /// <summary>
        /// Works like CastDictionary, but enumerates an NcEventDictionary as key/value pairs.
        /// </summary>
        public static Dictionary<ZIELTYP_KEY, ZIELTYP_VALUE> CastEventDictionaryToDictionary<QUELLTYP_KEY, QUELLTYP_VALUE, ZIELTYP_KEY, ZIELTYP_VALUE>
        (NcEventDictionary<QUELLTYP_KEY, QUELLTYP_VALUE> pQuellDictionary)
            where QUELLTYP_KEY : ZIELTYP_KEY
            where QUELLTYP_VALUE : ZIELTYP_VALUE {
            Dictionary<ZIELTYP_KEY, ZIELTYP_VALUE> lZielDictionary = new Dictionary<ZIELTYP_KEY, ZIELTYP_VALUE>();

            foreach (KeyValuePair<QUELLTYP_KEY, QUELLTYP_VALUE> lKeyValPair in pQuellDictionary) {
                lZielDictionary.Add(lKeyValPair.Key, lKeyValPair.Value);
            }

            return lZielDictionary;
        }
       
        public static List<ZIELTYP> CastList<QUELLTYP, ZIELTYP>(List<QUELLTYP> pQuellList)where QUELLTYP:ZIELTYP {
       
            List<ZIELTYP> lZielList = new List<ZIELTYP>();

            foreach (QUELLTYP lElement in pQuellList) {
                lZielList.Add(lElement);
            }

            return lZielList;
        }

        /// <summary>
        /// Tries the value's own converter first, then the converter of T for the value's runtime
        /// type. Example: "42".ConvertTo(0) gives 42 through the Int32 converter. "abc" makes
        /// ConvertFrom throw, and the catch returns 0.
        /// </summary>
        public static T ConvertTo<T>(this object value, T defaultValue) {
            try {
                if (value==null) return defaultValue;

                var type = typeof(T);
                var converter = TypeDescriptor.GetConverter(value);
                if (converter != null && converter.CanConvertTo(type)) {
                    return (T)converter.ConvertTo(value, type);
                }

                converter = TypeDescriptor.GetConverter(type);
                if (converter != null && converter.CanConvertFrom(value.GetType())) {
                    return (T)converter.ConvertFrom(value);
                }

                return defaultValue;
            } catch {
                return defaultValue;
            }
        
        }
        
        /// <summary>
        /// Runs the same two checks as ConvertTo without converting. True means a converter route
        /// exists, not that the value will parse, so "abc" reports true for int.
        /// </summary>
        public static bool CanConvertTo<T>(this object value) {
            if (value != null) {
                var type = typeof(T);
                var converter = TypeDescriptor.GetConverter(value);
                if (converter != null && converter.CanConvertTo(type)) {
                    return true;
                }

                converter = TypeDescriptor.GetConverter(type);
                if (converter != null && converter.CanConvertFrom(value.GetType())) {
                    return true;
                }
            }
            return false;
        
        }
       
        public static List<List<T>> ListeAufteilen<T>(List<T> pListe, int pStueckGroesse) {
            // Each index divided by the chunk size picks the group. Five items with size 2 give
            // groups 0,0,1,1,2, so the result is [a,b],[c,d],[e], in order. Size 0 throws on a
            // non-empty list.
            var zerlegtelisten = pListe.Select((x, i) => new { data = x, indexgroup = i / pStueckGroesse })
                 .GroupBy(x => x.indexgroup, x => x.data)
                 .Select(g => new List<T>(g)).ToList();
            return zerlegtelisten;
        }

    }
}
