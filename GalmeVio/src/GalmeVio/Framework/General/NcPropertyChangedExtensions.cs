/*
 * Extension methods that turn a property lambda such as () => ProxyPort into that property's name
 * and pass it to NcEinstellungen for saving or loading. The lambda is only read as an expression
 * tree and never run.
 */
using System;
using System.Linq.Expressions;
using System.Windows;

namespace GalmeVio.Framework.General
{
    /// <summary>
    /// Both methods do nothing with the handler when it is null.
    /// </summary>
    public static class NcPropertyChangedExtensions
    {
        /// <summary>
        /// Änderung einer Eigenschaft mitteilen
        /// </summary>
        /// <param name="pHandler">EInstregungsklasse</param>
        /// <param name="pEigenschaft">Eigenschaft</param>
        /// <param name="pWert">Wert</param>
        public static void EigenschaftGeandert(this NcEinstellungen pHandler, Expression<Func<object>> pEigenschaft, object pWert)
	    {
            if(pHandler != null)
            {
                // A string property yields a plain MemberExpression. An int or bool property is
                // boxed to object, which wraps the access in a UnaryExpression conversion.
                MemberExpression lMemberExpression = pEigenschaft.Body as MemberExpression;
                
                if (lMemberExpression == null)
                {
                    // Any other lambda shape, such as a method call, fails these casts with
                    // InvalidCastException.
                    string lEigenschaftName = ((MemberExpression)((UnaryExpression)pEigenschaft.Body).Operand).Member.Name;

                    // The Type of the member expression is the property's declared type, for
                    // example Int32, not object.
                    Type lEigenschaftType = ((MemberExpression)((UnaryExpression)pEigenschaft.Body).Operand).Type;

                    pHandler.EigenschaftGeandertAusloesen(lEigenschaftName, lEigenschaftType, pWert);
                }
                else
                {
                    pHandler.EigenschaftGeandertAusloesen(lMemberExpression.Member.Name, lMemberExpression.Type, pWert);
                }
            }
	    }

        /// <summary>
        /// Eigenschaft laden
        /// </summary>
        /// <param name="pHandler">Einstellungsklasse</param>
        /// <param name="pDefaultValue">Default Wert</param>
        /// <param name="pEigenschaft">Eigenschaft</param>
        public static T EigenschaftLaden<T>(this NcEinstellungen pHandler, T pDefaultValue, Expression<Func<object>> pEigenschaft)
	    {
            if (pHandler != null)
            {
                // The name is taken the same way as in EigenschaftGeandert; only the name and the
                // default are passed on.
                MemberExpression lMemberExpression = pEigenschaft.Body as MemberExpression;

                if (lMemberExpression == null)
                {
                    string lEigenschaftName = ((MemberExpression)((UnaryExpression)pEigenschaft.Body).Operand).Member.Name;
                    
                    return pHandler.EigenschaftLadenAusloesen<T>(lEigenschaftName, pDefaultValue);
                }
                else
                {
                    return pHandler.EigenschaftLadenAusloesen<T>(lMemberExpression.Member.Name, pDefaultValue);
                }
            }
            return (T)(object)null;
	    }
    }
}
