/*
 * Keeps one process-wide registry that maps a resource type to its
 * System.Resources.ResourceManager. Callers reach the single instance through Handle and register
 * pairs with ResourceHinzufuegen, which also passes each new pair on to
 * NaFeldInformation.Resourcen.
 */
using System;
using System.Collections.Generic;
using GalmeVio.Framework.General.Attribute;

namespace GalmeVio.Framework.General
{
    public class NcResourceManager
    {

        private static NcResourceManager mResourceManager;
        /// <summary>
        /// The instance is created on the first read, and later reads return that same object. The
        /// constructor is private, so this is the only way to get one.
        /// </summary>
        public static NcResourceManager Handle
        {
            get 
            {
                if (mResourceManager == null)
                {
                    mResourceManager = new NcResourceManager();
                }
        
                return mResourceManager; 
            }
        }

        private Dictionary<Type, System.Resources.ResourceManager> mResourcen = new Dictionary<Type, System.Resources.ResourceManager>();
        private NcResourceManager()
        {
        }

        public void ResourceHinzufuegen(Type pResourcenTyp, System.Resources.ResourceManager pResourceManager)
        {
            // A type that is already registered is skipped silently, so the first ResourceManager
            // given for a type is kept and NaFeldInformation.Resourcen gets no second Add for it
            // from here.
            if (!mResourcen.ContainsKey(pResourcenTyp))
            {
                mResourcen.Add(pResourcenTyp, pResourceManager);
                NaFeldInformation.Resourcen.Add(pResourcenTyp, pResourceManager);
            }
        }
    }
}
