/*
 * Row shape of the GetCoursesForScheduleWizard function, with one course per row, its category and
 * an optional child course id.
 */
namespace jalbeLia.Data
{
    public class GetCoursesForScheduleWizard_Result
    {
        public int CourseId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public bool IsAdvanced { get; set; }
        public int CoreContentCategoryId { get; set; }
        public int? ChildCourseCourseId { get; set; }
    }
}
