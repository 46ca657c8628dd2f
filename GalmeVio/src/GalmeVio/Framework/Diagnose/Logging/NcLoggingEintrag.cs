/*
 * Holds one log record with its exception, time, message, user, level and automation flag, all as
 * settable properties with no logic of their own.
 */
using System;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.General.Helper;

namespace GalmeVio.Framework.Diagnose.Logging
{
    public class NcLoggingEintrag : NiLoggingEintrag
    {
        #region Public Constructors

        public NcLoggingEintrag()
		{
		}

		#endregion Public Constructors

		#region NiLoggingEintrag Members

		public Exception ExceptionObjekt { get; set; }
		public DateTime TimeStamp { get; set; }
		public string Nachricht { get; set; }
		public string Benutzer { get; set; }
		public NeLoggingLevel Level { get; set; }
		public bool Automatisiert { get; set; }
		#endregion NiLoggingEintrag Members
	}
}
