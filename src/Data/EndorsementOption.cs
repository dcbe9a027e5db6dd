/*
 * Entity for one option within an endorsement, linked back by EndorsementId and carrying the texts
 * shown for it.
 */
namespace jalbeLia.Data
{
    public class EndorsementOption
    {
        public int EndorsementOptionId { get; set; }
        public int EndorsementId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string ShortDescription { get; set; }
        public string StudentSelectionMessage { get; set; }
    }
}
