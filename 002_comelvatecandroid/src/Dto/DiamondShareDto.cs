/*
 * Pairs a DiamondListID and IBONumber with a name and a Shared flag.
 */
namespace com.elvatec.android.Dto
{
    public class DiamondShareDto
    {
        public int DiamondListID { get; set; }
        public int IBONumber { get; set; }
        public string Name { get; set; }
        public bool Shared { get; set; }
    }
}
