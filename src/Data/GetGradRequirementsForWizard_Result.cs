/*
 * Row of GetGradRequirementsForWizard: each category with its required course count, read as a
 * long.
 */
namespace jalbeLia.Data
{
    public class GetGradRequirementsForWizard_Result
    {
        public int CoreContentCategoryId { get; set; }
        public string Name { get; set; }
        public long RequiredCourses { get; set; }
    }
}
