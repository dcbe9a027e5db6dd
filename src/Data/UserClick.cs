/*
 * Record of one user selection; because its fields are nullable, a {} body can still be stored.
 */
namespace jalbeLia.Data
{
    public class UserClick
    {
        public int UserClickId { get; set; }
        public int? SchoolId { get; set; }
        public int? EndorsementId { get; set; }
        public int? EndorsementOptionId { get; set; }
    }
}
