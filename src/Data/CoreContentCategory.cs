/*
 * Entity for a named content area that school courses link to, many-to-many.
 */
namespace jalbeLia.Data
{
    public class CoreContentCategory
    {
        public int CoreContentCategoryId { get; set; }
        public string Name { get; set; }
    }
}
