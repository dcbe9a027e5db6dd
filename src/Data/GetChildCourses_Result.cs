/*
 * Row shape read from the GetChildCourses database function through Database.SqlQuery.
 */
namespace jalbeLia.Data
{
    public class GetChildCourses_Result
    {
        public int CourseId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public bool IsAdvanced { get; set; }
    }
}
