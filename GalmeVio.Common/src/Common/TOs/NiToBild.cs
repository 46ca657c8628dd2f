/*
 * Image record holding a path, URL, in-memory Image, MD5 hash and an access kind in Zugriffsart.
 */
namespace GalmeVio.Common.TOs
{
	using System.Drawing;

	using Common.Enumerations;
	using Common.TKs;

	/// <summary>
	/// The delegate passes the affected NiToBild itself to each handler.
	/// </summary>
	public delegate void NdBildInformationWirdAbgerufen(NiToBild pBild);
	public interface NiToBild : NiTo
	{
		string Name { get; set; }
		NeBildZugriffsArt Zugriffsart { get; set; }
		string Pfad { get; set; }
		Image Bild { get; set; }
		string MD5Hash { get; set; }
		string URL { get; set; }

		NiTkBild Tk { get; set; }

		event NdBildInformationWirdAbgerufen BildInformationWirdAbgerufenEvent;
		bool BildInformationWirdAbgerufenEventAbboniert { get; }
	}
}
