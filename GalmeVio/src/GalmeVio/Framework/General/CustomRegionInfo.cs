/*
 * Wraps an existing region: the base region code given to the constructor supplies every
 * RegionInfo member, except four name properties. Those return strings passed in by the caller, so
 * a region can report its own names and two-letter code.
 */
using System;
using System.Globalization;

namespace GalmeVio.Framework.General
{
   public class CustomRegionInfo : RegionInfo
   {
      private string mEnglishName = String.Empty;
      private string mDisplayName = String.Empty;
      private string mTwoLetterISORegionName = String.Empty;

      public override string CurrencyEnglishName
      {
         get
         {
            return mEnglishName;
         }
      }
      public override string EnglishName
      {
         get
         {
            return mEnglishName;
         }
      }
      public override string DisplayName
      {
         get
         {
            return mDisplayName;
         }
      }
      /// <summary>
      /// The stored code is uppercased on every read, so "ab" passed in is returned as "AB"; the
      /// field itself keeps the case it was given.
      /// </summary>
      public override string TwoLetterISORegionName
      {
         get
         {
            return mTwoLetterISORegionName.ToUpper();
         }
      }

      /// <summary>
      /// The fourth argument must be a region name that RegionInfo's own constructor accepts. The
      /// first three arguments only feed the overridden properties and are never checked.
      /// </summary>
      public CustomRegionInfo(String pEnglishName,
                              String pDisplayName,
                              String pTwoLetterISORegionName,
                              String pBaseTwoLetterISORegionName):
                            base(pBaseTwoLetterISORegionName) 
      {
         mEnglishName = pEnglishName;
         mDisplayName = pDisplayName;
         mTwoLetterISORegionName = pTwoLetterISORegionName;
      }
   }
}
