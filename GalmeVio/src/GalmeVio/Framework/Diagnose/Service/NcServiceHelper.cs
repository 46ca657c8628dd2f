/*
 * Reads a command file once, on the first access to Instance, and stores each line in lowercase;
 * KommandoAktiv then reports whether a command equals a whole line, ignoring case.
 * KommandoDateiExistiert tells whether a file was found and opened.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace GalmeVio.Framework.Diagnose.Service
{
	public class NcServiceHelper
	{
		#region Private Fields

		private static NcServiceHelper mInstance;
		private IList<string> mKommandos;
		private bool mKommandoDateiExistiert;

		#endregion Private Fields

		#region Public Properties

		public static NcServiceHelper Instance
		{
			get
			{
				if (mInstance == null)
				{
					mInstance = new NcServiceHelper();
				}
				return mInstance;
			}
		}

		public bool KommandoDateiExistiert
		{
			get
			{
				return mKommandoDateiExistiert;
			}
		}

        #endregion Public Properties

        #region Private Constructors

        /// <summary>
        /// The file "QuarolixService" next to the entry assembly is used in preference to the one under
        /// C:\. Any error leaves the command list empty.
        /// </summary>
        private NcServiceHelper()
        {
            // The list is created before anything that can fail, so KommandoAktiv always has a
            // list to search.
            mKommandos = new List<string>();

            try
            {
                var mApplikationsDatei = new FileInfo(Assembly.GetEntryAssembly().Location);
                var mLokalerQuarolixServicePfad = Path.Combine(mApplikationsDatei.DirectoryName, "QuarolixService");
                var mServerQuarolixServicePfad = @"C:\QuarolixService";

                if (File.Exists(mLokalerQuarolixServicePfad))
                {
                    this.ServiceDateiEinlesen(mLokalerQuarolixServicePfad);
                }
                else if (File.Exists(mServerQuarolixServicePfad))
                {
                    this.ServiceDateiEinlesen(mServerQuarolixServicePfad);
                }
            }
            catch { }
		}

        #endregion Private Constructors

        #region Public Methods

        /// <summary>
        /// Null or empty gives false. Otherwise both sides are lowercased and compared as whole
        /// lines: "LogEmailAus" matches a line "logemailaus", but a line with surrounding spaces
        /// does not match.
        /// </summary>
        public bool KommandoAktiv(string pKommando)
		{
			if (string.IsNullOrEmpty(pKommando))
			{
				return false;
			}

			return mKommandos.Contains(pKommando.ToLower());
		}

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// The flag is set before reading, so it stays true even if reading then throws, keeping
        /// only the lines read so far.
        /// </summary>
        private void ServiceDateiEinlesen(string pDateiPfad)
        {
            mKommandoDateiExistiert = true;
            string mZeile;

            using (StreamReader mLeser = new StreamReader(pDateiPfad))
            {
                while ((mZeile = mLeser.ReadLine()) != null)
                {
                    mKommandos.Add(mZeile.ToLower());
                }

                mLeser.Close();
            }
        }

        #endregion Private Methods
    }
}
