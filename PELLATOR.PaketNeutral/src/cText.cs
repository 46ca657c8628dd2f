/*
 * Replaces control characters in strings with a substitute. AlfaTabFilter widens tabs into a
 * replacement string, AlfaTextFilter swaps codes 0 to 31 except line feed and carriage return for
 * one character, and AlfaFeldFilter also swaps those two, giving a single-line value. The
 * one-argument overloads default to six spaces or to one space.
 */
using System;

public class cText
{
	public static string AlfaTabFilter(string QuellString)
	{
        const string ErsatzString = "      ";
		string result = cText.AlfaTabFilter(QuellString, ErsatzString);
		return result;
	}
	
	public static string AlfaTabFilter(string QuellString, string ErsatzString)
	{
		// Example: "a\tb" becomes "a" followed by six spaces and then "b". A null QuellString
		// makes Replace throw NullReferenceException.
		string result = QuellString.Replace("\t", ErsatzString);
		return result;
    }
	
	public static string AlfaFeldFilter(string QuellString)
	{
        char ErsatzZeichen = ' ';
		string result = cText.AlfaFeldFilter(QuellString, ErsatzZeichen);
		return result;
	}
	
	public static string AlfaFeldFilter(string QuellString, char ErsatzZeichen)
	{
		// The text filter has already turned tabs into single characters, so a tab never gets the
		// six-space expansion here. For example, "A\tB\r\nC" becomes "A B  C" with its length
		// unchanged.
		string result = cText.AlfaTextFilter(QuellString, ErsatzZeichen).Replace(System.Convert.ToChar(10), ErsatzZeichen).Replace(System.Convert.ToChar(13), ErsatzZeichen);
		return result;
	}
	
	public static string AlfaTextFilter(string QuellString)
	{
        char ErsatzZeichen = ' ';
		string result = cText.AlfaTextFilter(QuellString, ErsatzZeichen);
		return result;
	}
	
	public static string AlfaTextFilter(string QuellString, char ErsatzZeichen)
	{        
		char c = ErsatzZeichen;
		// Each Replace swaps one character for one character, so the length never changes. Tab (9)
		// is included in this set, while 10 and 13 are left for AlfaFeldFilter.
		string result = QuellString;
		
		// \n and \r are not replaced here
		result = result.Replace(System.Convert.ToChar(0), c).Replace(System.Convert.ToChar(1), c).Replace(System.Convert.ToChar(2), c).Replace(System.Convert.ToChar(3), c).Replace(System.Convert.ToChar(4), c).Replace(System.Convert.ToChar(5), c).Replace(System.Convert.ToChar(6), c).Replace(System.Convert.ToChar(7), c);
		result = result.Replace(System.Convert.ToChar(8), c).Replace(System.Convert.ToChar(9), c).Replace(System.Convert.ToChar(11), c).Replace(System.Convert.ToChar(12), c).Replace(System.Convert.ToChar(14), c).Replace(System.Convert.ToChar(15), c);
		result = result.Replace(System.Convert.ToChar(16), c).Replace(System.Convert.ToChar(17), c).Replace(System.Convert.ToChar(18), c).Replace(System.Convert.ToChar(19), c).Replace(System.Convert.ToChar(20), c).Replace(System.Convert.ToChar(21), c).Replace(System.Convert.ToChar(22), c).Replace(System.Convert.ToChar(23), c);
		result = result.Replace(System.Convert.ToChar(24), c).Replace(System.Convert.ToChar(25), c).Replace(System.Convert.ToChar(26), c).Replace(System.Convert.ToChar(27), c).Replace(System.Convert.ToChar(28), c).Replace(System.Convert.ToChar(29), c).Replace(System.Convert.ToChar(30), c).Replace(System.Convert.ToChar(31), c);
		return result;
	}
}
