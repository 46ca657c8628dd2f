// Stand-in for PostSharp.Laos (the PostSharp 1.x aspect weaver): the aspect base classes GalmeVio
// derives from, as plain attributes. Nothing is woven, so the aspects' methods are not called by
// this stand-in; their callers' code runs unchanged.
using System;
using System.Reflection;

namespace PostSharp.Laos
{
    public enum FlowBehavior
    {
        Default,
        Continue,
        RethrowException,
        Return
    }

    public class MethodExecutionEventArgs : EventArgs
    {
        public MethodBase Method { get; set; }
        public Exception Exception { get; set; }
        public FlowBehavior FlowBehavior { get; set; }
    }

    public class MethodInvocationEventArgs : EventArgs
    {
        private readonly Delegate mDelegate;
        private readonly object[] mArguments;

        public MethodInvocationEventArgs(Delegate pDelegate, object[] pArguments)
        {
            mDelegate = pDelegate;
            mArguments = pArguments;
        }

        public object ReturnValue { get; set; }

        /// <summary>
        /// Calls the intercepted method with its arguments.
        /// </summary>
        public void Proceed()
        {
            ReturnValue = mDelegate.DynamicInvoke(mArguments);
        }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method | AttributeTargets.Constructor, AllowMultiple = true)]
    public abstract class LaosAspect : Attribute
    {
        public virtual void CompileTimeInitialize(MethodBase method)
        {
        }
    }

    public abstract class OnExceptionAspect : LaosAspect
    {
        public virtual void OnException(MethodExecutionEventArgs eventArgs)
        {
        }
    }

    public abstract class OnMethodInvocationAspect : LaosAspect
    {
        public virtual void OnInvocation(MethodInvocationEventArgs eventArgs)
        {
            eventArgs.Proceed();
        }
    }
}
