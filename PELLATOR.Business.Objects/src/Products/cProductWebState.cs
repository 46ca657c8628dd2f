/*
 * Translates between the stored text codes of an article's web state and eArticleWebState, in both
 * directions. Both methods fall back to None or the empty string, so a round trip of any listed
 * state returns the same state.
 */
using System;

namespace PELLATOR.Business.Objects.Products
{
	public class cProductWebState
	{
		/// <summary>
		/// Trims and upper-cases the text before matching, so " gesperrt " yields Locked, while
		/// empty, blank and unknown text all yield None. A null argument throws, because Trim is
		/// called on it.
		/// </summary>
		public static eArticleWebState Convert(string webState)
		{
			eArticleWebState webStateResult = eArticleWebState.None;

			switch (webState.Trim().ToUpper())
			{
				case "": webStateResult = eArticleWebState.None; break;
				case "GESPERRT": webStateResult = eArticleWebState.Locked; break;
				case "AUSLAUF": webStateResult = eArticleWebState.RunOut; break;
				case "ORDER": webStateResult = eArticleWebState.Order; break;
				case "STAMM": webStateResult = eArticleWebState.Root; break;
				case "SYSTEM": webStateResult = eArticleWebState.System; break;
				case "INAKTIV": webStateResult = eArticleWebState.Inactive; break;
				case "FREMDLAGER": webStateResult = eArticleWebState.ThirdPartyStorage; break;
				case "ZURINFO": webStateResult = eArticleWebState.ForInfo; break;
				case "VORMERK": webStateResult = eArticleWebState.Prebooked; break;
				case "AUFANFRAGE": webStateResult = eArticleWebState.OnRequest; break;
				default:
					webStateResult = eArticleWebState.None;
					break;
			}

			return webStateResult;
		}

		/// <summary>
		/// Reverses the string overload: None and any value not listed give the empty string, which
		/// that overload maps back to None.
		/// </summary>
		public static string Convert(eArticleWebState webState)
		{
			string webStateResult = string.Empty;

			switch (webState)
			{
				case eArticleWebState.None: webStateResult = string.Empty; break;
				case eArticleWebState.Locked: webStateResult = "GESPERRT"; break;
				case eArticleWebState.RunOut: webStateResult = "AUSLAUF"; break;
				case eArticleWebState.Order: webStateResult = "ORDER"; break;
				case eArticleWebState.Root: webStateResult = "STAMM"; break;
				case eArticleWebState.System: webStateResult = "SYSTEM"; break;
				case eArticleWebState.Inactive: webStateResult = "INAKTIV"; break;
				case eArticleWebState.ThirdPartyStorage: webStateResult = "FREMDLAGER"; break;
				case eArticleWebState.ForInfo: webStateResult = "ZURINFO"; break;
				case eArticleWebState.Prebooked: webStateResult = "VORMERK"; break;
				case eArticleWebState.OnRequest: webStateResult = "AUFANFRAGE"; break;
				default:
					webStateResult = string.Empty;
					break;
			}

			return webStateResult;
		}
	}
}
