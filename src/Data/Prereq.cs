/*
 * Entity listed under a school course's Prereqs, pointing to a course by CourseId.
 */
namespace jalbeLia.Data
{
    public class Prereq
    {
        public int PrereqId { get; set; }
        public int CourseId { get; set; }
    }
}
