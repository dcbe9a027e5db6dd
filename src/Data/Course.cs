/*
 * Entity for a course, with a name and an advanced flag.
 */
namespace jalbeLia.Data
{
    public class Course
    {
        public int CourseId { get; set; }
        public string Name { get; set; }
        public bool IsAdvanced { get; set; }
    }
}
