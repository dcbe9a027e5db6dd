/*
 * Declares lookups for every school or one school, returned untyped.
 */
using System.Net.Http;
using jalbeLia.Data;

namespace jalbeLia.API.Contracts
{
    public interface ISchoolRepository
    {
        object GetAllSchools();
        object GetSchool(int schoolId);
    }
}
