/*
 * A concrete person that adds a birthday and a company name to cPersonBase. All name, role,
 * address and contact handling comes from the base class.
 */
using System;

namespace PELLATOR.Business.Objects.Persons
{
    [Serializable]
    public class cNaturalPerson : cPersonBase
    {
        /// <summary>
        /// Passing empty names to the base leaves PrpName1 empty, and the birthday starts at
        /// DateTime.MinValue.
        /// </summary>
        public cNaturalPerson()
            : base(String.Empty, String.Empty)
        {
            mBirthday = DateTime.MinValue;
        }

        /// <summary>
        /// The company name is stored as passed, so a null argument overrides the field's
        /// empty-string initializer.
        /// </summary>
        public cNaturalPerson(String firstName, String lastName, DateTime birthday, String companyName)
            : base(firstName, lastName)
        { 
            this.mBirthday = birthday;
            this.mCompany = companyName;
        }

        private DateTime mBirthday;
        public virtual DateTime PrpBirthday
        {
            get { return mBirthday; }
            set { mBirthday = value; }
        }

        private String mCompany = String.Empty;
        public String PrpCompany
        {
            get { return mCompany; }
            set { mCompany = value; }
        }
    }
}
