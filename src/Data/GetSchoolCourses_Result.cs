/*
 * Row shape of the GetSchoolCourses function, pairing a school course with its course.
 */
namespace jalbeLia.Data
{
    public class GetSchoolCourses_Result
    {
        public int SchoolCourseId { get; set; }
        public int CourseId { get; set; }
        public string Name { get; set; }
    }
}
