/*
 * Projects schools from the injected entity context into anonymous records of ID, name and period
 * count, for one school or all.
 */
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using jalbeLia.Data;
using jalbeLia.API.Contracts;


namespace jalbeLia.API.Repositories
{
    public class SchoolRepository : ISchoolRepository
    {
        jalbeLiaTexasEntities db;

        public SchoolRepository(jalbeLiaTexasEntities db)
        {
            this.db = db;
        }

        public object GetSchool(int schoolId)
        {
          // Returns a deferred query rather than one record, so an unknown ID yields an empty
          // sequence, not null.
          return  db.Schools.Where(x => x.SchoolId == schoolId).Select(x => new { SchoolId = x.SchoolId, Name = x.Name, NumberOfPeriods = x.NumberOfPeriods });          
                
        }

        public object GetAllSchools()
        {
          return  db.Schools.Select(x => new { SchoolId = x.SchoolId, Name = x.Name, NumberOfPeriods = x.NumberOfPeriods });
         
            
            
        }
    }
}
