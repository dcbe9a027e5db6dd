/*
 * Entity for a grade, holding only an id; school courses link to it many-to-many.
 */
namespace jalbeLia.Data
{
    public class Grade
    {
        public int GradeId { get; set; }
    }
}
