using System;
using System.Net;

namespace PELLATOR.PaketNeutral.HTTP
{
    /// <summary>
	/// This class provides methods to access and manage Uri links according to RFC2616
	/// </summary>
	public static class Http
	{
		/// <summary>
		/// Try to create a Uri according to RFC2396
		/// </summary>
		/// <param name="uri">The string that represents the Uri</param>
		/// <param name="error">An error message if the Uri string can not be converted</param>
		/// <returns>The Uri instance or NULL if the Uri string can not be converted</returns>
	    public static Uri ConvertToUri(string uri, out string error)
		{
			error = string.Empty;
			try 
			{
				UriBuilder builder = new UriBuilder(uri);
			
				// Scheme and port default to http and 80 only when the text gives no scheme;
				// a given scheme and port are kept.
				if (!uri.Contains(Uri.SchemeDelimiter))
				{
					builder.Scheme = "http";
					builder.Port = 80;
				}

				return builder.Uri;
			} 
			catch (UriFormatException exc) 
			{
				error = exc.Message;
				return null;
			}
		}

		/// <summary>
		/// This method checks wether or not a given Uri exists - it does so by opening a connection and doing a HEAD request. Also note,
		/// that most servers issue a 404 on HEAD requests!
		/// </summary>
		/// <param name="fileUri">The uri for which the resource shall be verified</param>
		/// <param name="error">An error message that holds what happened - if the full check could not be completed</param>
		/// <returns>TRUE if the uri resource exists</returns>
		public static bool FileExists(Uri fileUri, out string error)
        {
            error = string.Empty;

            bool exists = false;
			HttpWebResponse response = null;

            try
            {
                if (fileUri == null)
                    throw new ArgumentNullException("fileUri");

                HttpWebRequest request = WebRequest.Create(fileUri) as HttpWebRequest;
                request.Timeout = 5000;
                request.Method = "HEAD";

                // GetResponse throws a WebException for 4xx and 5xx, so the code checks below
                // mostly see 1xx to 3xx.
                response = request.GetResponse() as HttpWebResponse;
                int code = (int)response.StatusCode;
                response.Close();

                // Codes from 400 to 499 and above 510 that reach here leave exists false with an
                // empty error.
                if (code >= 100 && code < 400)
                    exists = true;
                else if (code >= 500 && code <= 510)
                {
                    error = string.Format("The remote server has thrown an internal error. Url is not valid: {0}", fileUri);
                    exists = false;
                }
            }
            catch (WebException exc) // 4xx errors will also be caught here (e.g. 404)
            {
				// response is assigned only when GetResponse succeeds; when it throws, response is
				// still null here.
				if (response != null)
					response.Close();

				// No error was returned by the server:      e.g. Error: The remote name could not be resolved: 'www'
				if (exc.Status == WebExceptionStatus.ProtocolError)
					error = exc.Message;
				else // Other WebException occurred:          e.g. ReceiveFailure => The underlying connection was closed: An unexpected error occurred on a receive.
					error = string.Format("The URL '{0}' caused the following error: State '{1}' => {2}", fileUri, exc.Status, exc.Message);
				
                exists = false;
            }
            catch (Exception exc)
            {
				// Other failures, including the null argument, end here, and fileUri may print as
				// empty.
				error = string.Format("An error occured for '{0}': {1}", fileUri, exc.Message);
                exists = false;
            }

            return exists;
        }
	}
}
