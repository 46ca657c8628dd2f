/*
 * Newsletter subscription flag and e-mail address for a NiToKunde.
 */
namespace GalmeVio.Common.TOs
{
	using TKs;

	public interface NiToNewsletter : NiTo
	{
		string Name { get; set; }
		string Email { get; set; }
		bool NewsletterAbonniert { get; set; }

		NiTkNewsletter Tk { get; set; }
	}
}
