/*
 * Entity for a school in a district, with its number of periods and the courses it offers, loaded
 * lazily.
 */
using System.Collections.Generic;

namespace jalbeLia.Data
{
    public class School
    {
        public int SchoolId { get; set; }
        public int DistrictId { get; set; }
        public string Name { get; set; }
        public int NumberOfPeriods { get; set; }
        public virtual ICollection<SchoolCourse> SchoolCourses { get; set; }
    }
}
