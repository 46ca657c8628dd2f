/*
 * Aspect that wraps each call of a woven method and measures the call's duration with a Stopwatch
 * started before Proceed and stopped after it.
 */
using System;
using System.Diagnostics;
using System.Reflection;

namespace GalmeVio.Framework.Diagnose.Attribute
{
	[Serializable]
	class NcStopwatchTraceAttribute : PostSharp.Laos.OnMethodInvocationAspect
	{
		private string mMethodenName;
		
		public override void OnInvocation(PostSharp.Laos.MethodInvocationEventArgs eventArgs)
		{
			Stopwatch sw = new Stopwatch();
			sw.Start();

			eventArgs.Proceed();

			sw.Stop();

			Int64 lElapsedTime = sw.ElapsedMilliseconds;

			string sOutputmessage = string.Format("Klasse/Methode: {0} - -  -  Zeit: {1} ms", mMethodenName, lElapsedTime.ToString());
		}

		public override void CompileTimeInitialize(MethodBase method)
		{
			// Computed once per woven method, e.g. "NcInfoModel/ErstelleSystemDaten", and held in
			// the serializable aspect for use in OnInvocation.
			mMethodenName = method.DeclaringType.Name + "/" + method.Name;
		}
	}
}
