using System.Drawing;
using GalmeVio.Common.Enumerations;
using GalmeVio.Common.TKs;
using GalmeVio.Common.TOs;
using GalmeVio.Framework.Filter.TKs;
using GalmeVio.Framework.Filter.TOs;
using GalmeVio.Framework.General.Attribute;

namespace GalmeVio.Filter
{
	/// <summary>
	///     Transfer-Objekt in dem Bild-Informationen enthalten sind.
	/// </summary>
	public class NcToBild : NcTo, NiToBild
	{
		#region Member-Fields

		private string mName = string.Empty;
		private string mURL = string.Empty;
		private Image mBild;

		#endregion

		#region Props

		/// <summary>
		///     Name des Bildes.
		/// </summary>
		[NaFeldInformation(false)]
		public string Name
		{
			get
			{
				// The event fires on every read, before the value is returned, so a handler can
				// fill mName lazily; reading Name in a handler would raise the event again.
				if (BildInformationWirdAbgerufenEvent != null) BildInformationWirdAbgerufenEvent(this);
				return mName;
			}
			set
			{
				mName = value;
			}
		}

		/// <summary>
		///     Pfad des Bildes
		/// </summary>
		[NaFeldInformation(@"Pfad", 0)]
		public string Pfad { get; set; }

		/// <summary>
		///     Zugriffsart des Bildes
		/// </summary>
		[NaFeldInformation(@"Zugriffsart", 1)]
		public NeBildZugriffsArt Zugriffsart { get; set; }

		/// <summary>
		///     MD5-Hash des Bildes
		/// </summary>
		[NaFeldInformation(@"MD5-Hash", 2)]
		public string MD5Hash { get; set; }

		/// <summary>
		///     Bild an sich.
		/// </summary>
		[NaFeldInformation(false)]
		public Image Bild
		{
			get
			{
				// Same notification as for Name, so a handler can load the image only when it is
				// first needed; the field stays null until a handler or the setter assigns it.
				if (BildInformationWirdAbgerufenEvent != null) BildInformationWirdAbgerufenEvent(this);
				return mBild;
			}
			set
			{
				mBild = value;
			}
		}

		/// <summary>
		///     URL des Bildes
		/// </summary>
		public string URL
		{
			get
			{
				// For web access the path is the URL and whatever was set through URL is
				// ignored; all other access kinds return the stored value.
				if (Zugriffsart == NeBildZugriffsArt.Web)
				{
					return Pfad;
				}
				return mURL;
			}
			set
			{
				mURL = value;
			}
		}

		#endregion

		#region ctor

		/// <summary>
		/// DEFAULT-Konstruktor
		/// </summary>
		public NcToBild()
		{
			// Every instance starts with its own change-tracking companion so Tk is never null
			// after construction.
			Tk = new NcTkBild();
		}

		#endregion

		public NiTkBild Tk { get; set; }


		#region Events

		/// <summary>
		///     Wird ausgelöst, sofern BildInformation abgerufen wird
		/// </summary>
		public event NdBildInformationWirdAbgerufen BildInformationWirdAbgerufenEvent;

		public bool BildInformationWirdAbgerufenEventAbboniert
		{
			get
			{
				// Lets callers check for a subscriber before relying on the lazy loading in Name
				// and Bild.
				return (BildInformationWirdAbgerufenEvent != null);
			}
		}

		#endregion
	}
}
