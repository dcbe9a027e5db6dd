/*
 * Entity for a course as offered at a school: an optional graduation-requirement flag plus its
 * grades, prerequisites and content categories, all loaded lazily.
 */
using System.Collections.Generic;

namespace jalbeLia.Data
{
    public class SchoolCourse
    {
        public int SchoolCourseId { get; set; }
        public bool? GraduationReq { get; set; }
        public virtual Course Course { get; set; }
        public virtual ICollection<Grade> Grades { get; set; }
        public virtual ICollection<Prereq> Prereqs { get; set; }
        public virtual ICollection<CoreContentCategory> ContentCategories { get; set; }
    }
}
