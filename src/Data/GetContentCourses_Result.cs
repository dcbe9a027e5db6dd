/*
 * Row shape of the GetContentCourses function; corecontentcategoryid keeps its lower-case name as
 * the JSON key, and ChildCourseCourseId may be null.
 */
namespace jalbeLia.Data
{
    public class GetContentCourses_Result
    {
        public int CourseId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public int corecontentcategoryid { get; set; }
        public int? ChildCourseCourseId { get; set; }
    }
}
