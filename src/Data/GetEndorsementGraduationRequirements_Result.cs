/*
 * Row shape of the GetEndorsementGraduationRequirements function: a course id and name.
 */
namespace jalbeLia.Data
{
    public class GetEndorsementGraduationRequirements_Result
    {
        public int CourseId { get; set; }
        public string Name { get; set; }
    }
}
