/*
 * Pairs an internal numeric person id with an external string id. It also provides request objects
 * listing the ids to look up by, either integers or strings, through one generic base.
 */
using System;
using System.Collections.Generic;

namespace PELLATOR.Business.Objects.Persons
{
    [Serializable()]
    public class PersonIdentification
    {
        public PersonIdentification()
        { }

        public PersonIdentification(int personId, string externalId)
        {
            PersonId = personId;
            ExternalId = externalId;
        }

        public int PersonId
        {
            get;
            set;
        }

        public string ExternalId
        {
            get;
            set;
        }
    }

    [Serializable()]
    public class GetPersonIdentificationBy<T>
    {
        public GetPersonIdentificationBy(IEnumerable<T> getByIds)
        {
            // Copies the sequence into a new list, so later changes to the source do not affect
            // the request. A null sequence throws ArgumentNullException from the List constructor.
            GetByIds = new List<T>(getByIds);
        }

        public IList<T> GetByIds
        {
            get;
            private set;
        }
    }


    [Serializable()]
    public class GetByPersonIds : GetPersonIdentificationBy<int>
    {
        public GetByPersonIds(IEnumerable<int> personIds) : base(personIds) 
        { }
    }

    [Serializable()]
    public class GetByExternalPersonIds : GetPersonIdentificationBy<string>
    {
        public GetByExternalPersonIds(IEnumerable<string> externalIds)
            : base(externalIds)
        { }
    }
}
