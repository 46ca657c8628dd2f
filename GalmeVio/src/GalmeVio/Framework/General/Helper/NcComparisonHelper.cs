/*
 * Compares two strings in natural order: runs of digits are compared by their numeric value, and
 * other characters are compared one at a time, ignoring case in the current culture. Null and
 * empty strings sort first. A '-' at the very start followed by a digit makes the leading number
 * negative. Smaller differences, such as the number of skipped spaces and quotes or letter case,
 * are stored in ret and decide the result only when nothing larger does. Its int result follows
 * the Comparison<string> convention, so it can be passed to List.Sort.
 */
using System;

namespace GalmeVio.Framework.General.Helper
{
    public static class NcComparisonHelper
    {
        /// <summary>
        /// Method to sort string naturally
        /// </summary>
        /// <param name="s1">string to compare with</param>
        /// <param name="s2">string to compare against</param>
        public static int NatCompare(string s1, string s2) 
        { 
            // Covers two nulls and equal contents in one step, because string == compares values.
            if (s1 == s2) 
                return 0; 
                
            if (s1 == null) 
                return -1; 
            
                if (s2 == null) 
                return 1; 
            
                int i1 = 0, i2 = 0; // points to current char in each string
        
                char c1, c2; 
        int len1 = s1.Length; 
        int len2 = s2.Length; 
        if (len1 == 0 && len2 == 0) 
            return 0; 
        
                if (len1 == 0) 
                return -1; 
        
                if (len2 == 0) 
                return 1; 
            
                // set if string starts with a negative number
        bool neg1 = (len1 > 1 && s1[0] == '-' && char.IsDigit(s1[1])); 
        bool neg2 = (len2 > 1 && s2[0] == '-' && char.IsDigit(s2[1])); 
        int ret = 0; 

        // skip spaces and quotes and compare how many were skipped
        do 
        { 
            int ns1 = 0, ns2 = 0; 

            while (" \'\"".IndexOf(s1[i1+ns1]) != -1 && i1+ns1 < len1-1) ns1++;
            while (" \'\"".IndexOf(s2[i2+ns2]) != -1 && i2+ns2 < len2-1) ns2++;

            // Keeps only the first difference found. For example, " b" against "b" records 1 here
            // but still goes on to compare the letters.
            if (ret == 0) ret = ns1-ns2;
            if (ret == 0 && ns1 == ns2)
            {
                for (int i = 0; i < ns1; i++)
                {
                    int comp = s1[i1+i].CompareTo(s2[i2+i]);
                    if (comp != 0)
                    {
                        ret = comp;
                        break;
                    }
                }
            }

            i1 += ns1; 
            i2 += ns2; 
        
            // initialize the 2 characters
            c1 = s1[i1]; 
            c2 = s2[i2]; 
        
            // check if the current characters are digits or a leading minus sign
            bool isDigit1 = char.IsDigit(c1) || (i1 == 0 && neg1); 
            bool isDigit2 = char.IsDigit(c2) || (i2 == 0 && neg2); 
        
            if (!isDigit1 || !isDigit2) 
            { 
                if (i1 == 0) if (neg1) c1 = '0'; 
                if (i2 == 0) if (neg2) c2 = '0'; 
                // A real character difference ends the comparison at once, so "b" sorts after "A"
                // whatever ret holds.
                int comp = string.Compare(c1.ToString(), c2.ToString(), StringComparison.CurrentCultureIgnoreCase);
                if (comp != 0) return comp;  

                // Decides only when the strings are equal apart from case. For example, "a"
                // against "A" gives 1, because 'a' is 97 and 'A' is 65.
                if (ret == 0 && c1 < c2) ret = -1; 
                if (ret == 0 && c1 > c2) ret = 1;
            } 
            else 
            { 
                // find the end of the digit groups
                int end1 = i1 + 1; 
                for (; end1 < len1 && char.IsDigit(s1[end1]); end1++) 
                    ; 
                end1--; 
                int end2 = i2 + 1; 
                for (; end2 < len2 && char.IsDigit(s2[end2]); end2++) 
                    ; 
                end2--; 
            
                int index1 = end1; 
                int index2 = end2; 
            
                int tz1 = 0;//Count for total Zero for s1 
                int tz2 = 0;//Count for total Zero for s2 
                int compare_result = 0; 
            
                // At the start of the string, a negative sign reverses digit comparisons, because
                // a larger magnitude means a smaller value. For example, "-5" against "-10" gives
                // 1.
                int comp_str1_str2 = (i1 == 0 && (neg1 || neg2))? -1:1; 

                // Walks both digit runs from right to left and pads the shorter run with '0'. Each
                // difference overwrites compare_result, so the most significant difference wins.
                // For example, "12" against "9": '2'<'9' gives -1, then '1'>'0' (padding) gives 1,
                // so 12 > 9.
                do 
                { 
                    c1 = (index1 >= 0) ? s1[index1] : '0'; 
                    c2 = (index2 >= 0) ? s2[index2] : '0'; 
                
                    if (index1 < i1 || c1 == '-') 
                        c1 = '0';
                    if (index2 < i2 || c2 == '-') 
                        c2 = '0';
                    
                    int comp = c1.CompareTo(c2); 
                    if (comp != 0) 
                    { 
                        compare_result = comp; 
                        compare_result *= comp_str1_str2; 
                    } 
                    if (c1 == '0') 
                        tz1++; 
                    else tz1 = 0; 
                    
                    if (c2 == '0') 
                        tz2++; 
                    else tz2 = 0; 
                    
                    index1--; 
                    index2--; 
                } 
                while (index1 >= i1 || index2 >= i2); 
                
                // When exactly one side is negative, the sign alone decides, whatever the
                // magnitudes are.
                if (comp_str1_str2 == -1 && (neg1 ^ neg2)) 
                { 
                    if (neg1) return -1; 
                    return 1; 
                } 
                
                if (compare_result != 0) return compare_result; 
                
                if (ret == 0 && tz1 > tz2) ret = -1; 
                if (ret == 0 && tz1 < tz2) ret = 1; 
                // Moves both positions to the last digit, so the increments below resume just
                // after each digit run.
                i1 = end1; 
                i2 = end2; 
            } 
            i1++; 
            i2++; 
        } while (i1 < len1 && i2 < len2); 
            
        // All compared parts matched, so leftover characters decide: the longer string sorts
        // later. For example, "abc" comes after "ab".
        if (i1 < len1) return 1; 
        if (i2 < len2) return -1; 

        return ret; 
    } 
}
}
