/*
 * Entity for a quiz answer that leads to one endorsement, reachable lazily through the virtual
 * Endorsement property.
 */
namespace jalbeLia.Data
{
    public class QuizQuestionAnswer
    {
        public int QuizQuestionAnswerId { get; set; }
        public string Answer { get; set; }
        public int EndorsementId { get; set; }
        public virtual Endorsement Endorsement { get; set; }
    }
}
