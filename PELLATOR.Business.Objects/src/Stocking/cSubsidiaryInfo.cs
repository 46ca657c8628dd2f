/*
 * Pairs a subsidiary number with its name. The only constructor requires both values, and the
 * properties can change them afterwards.
 */
using System;

namespace PELLATOR.Business.Objects.Stocking
{
    [Serializable]
    public class cSubsidiaryInfo
    {
        public cSubsidiaryInfo(int number, string name)
        {
            this.mSubsidiaryNumber = number;
            this.mSubsidiaryName = name;
        }

        private int mSubsidiaryNumber;
        public int PrpNumber
        {
            get { return mSubsidiaryNumber; }
            set { mSubsidiaryNumber = value; }
        }

        private string mSubsidiaryName;
        public string PrpName
        {
            get { return mSubsidiaryName; }
            set { mSubsidiaryName = value; }
        }
    }
}
