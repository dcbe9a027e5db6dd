/*
 * Finds one school through the injected entity context and returns its courses as a name-sorted
 * list of ID and name, or null when no school has that ID.
 */
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using jalbeLia.Data;
using jalbeLia.API.Contracts;

namespace jalbeLia.API.Repositories
{
    public class SchoolCourseRepository : ISchoolCourseRepository
    {
        jalbeLiaTexasEntities db;

        public SchoolCourseRepository(jalbeLiaTexasEntities db)
        {
            this.db = db;
        }

        public object GetSchoolCourses(int schoolId)
        {
            var school = db.Schools.Where(x => x.SchoolId == schoolId).FirstOrDefault();

            if (school != null)
            {
                // Distinct drops repeats where several links point to the same course ID and name.
                return school.SchoolCourses.Select(x => new { CourseID = x.Course.CourseId, Name = x.Course.Name }).Distinct().OrderBy(x => x.Name).ToList();
            }

            return null;
        }
    }
}
