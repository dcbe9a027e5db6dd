/*
 * Entity for a district; schools refer to it by DistrictId.
 */
namespace jalbeLia.Data
{
    public class District
    {
        public int DistrictId { get; set; }
        public string Name { get; set; }
    }
}
