/*
 * Declares the lookup of one school's courses, returned untyped as object.
 */
using System.Net.Http;
using jalbeLia.Data;

namespace jalbeLia.API.Contracts
{
    public interface ISchoolCourseRepository
    {
        object GetSchoolCourses(int schoolId);
    }
}
