/*
 * Decides whether a path passes by matching its lowercased file name against a name list, or its
 * lowercased extension against an extension list. An optional chained IFilter<string> must also
 * accept the path. The Init methods append to the lists, so calling them again adds entries rather
 * than replacing them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace PELLATOR.PaketNeutral.Filters
{
    /// <summary>
    /// Filter, um bestimmte Dateien zu filtern
    /// </summary>
    public class cFileFilter : IFilter<string>
    {
        /// <summary>
        /// Optional chained filter; when null, only the name and extension lists decide.
        /// </summary>
        private IFilter<string> mFilter;

        private List<string> mFileNames;
        private List<string> mExtensions;

        public cFileFilter()
        {
            mFileNames = new List<string>();
            mExtensions = new List<string>();
        }

        public cFileFilter(IEnumerable<string> fileNames, IEnumerable<string> extensions, IFilter<string> filter)
            : this()
        {
            InitFileNames(fileNames);
            InitExtensions(extensions);
            mFilter = filter;
        }

        public bool IsInFilter(string file)
        {
            var withDependentFilter = true;
            if (mFilter != null)
            {
                withDependentFilter = mFilter.IsInFilter(file);
            }

            // Example: "C:\Temp\Setup.EXE" is tested as name "setup.exe" and extension ".exe", so
            // either list entry matches regardless of case.
            var leftValue = mFileNames.Contains(Path.GetFileName(file).ToLower()) || mExtensions.Contains(Path.GetExtension(file).ToLower());
            if (withDependentFilter)
            {
                return leftValue;
            }
            else
            {
                return false;
            }
        }

        public virtual void InitFileNames(IEnumerable<string> fileNames)
        {
            if (fileNames != null)
            {
                foreach (var fileName in fileNames)
                {
                    mFileNames.Add(fileName.ToLower());
                }
            }
        }

        public virtual void InitExtensions(IEnumerable<string> extensions)
        {
            if (extensions != null)
            {
                foreach (var extension in extensions)
                {
                    // Each entry passes through Path.GetExtension, so "*.DLL" and "x.dll" both
                    // store ".dll", while a bare "dll" stores an empty string.
                    mExtensions.Add(Path.GetExtension(extension).ToLower());
                }
            }
        }

        public IList<string> Filter(IList<string> objects)
        {
            if(mFilter != null)
            {
                var list = mFilter.Filter(objects);
                // The chained filter narrows the list first; the result goes with this instance to
                // cFilterMethod<string>.Filter. IsInFilter then consults the chained filter again
                // for each item.
                return cFilterMethod<string>.Filter(list, this);
            }
            return cFilterMethod<string>.Filter(objects, this);
        }
    }
}
