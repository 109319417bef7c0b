/*
 * Holds a pair of description strings, Description and DescriptionRU, both settable after
 * construction.
 */
namespace FSW_PSW_INFO
{
	public class OptionDescription
	{
		public OptionDescription(string description, string descriptionRU)
		{
			Description = description;
			DescriptionRU = descriptionRU;
		}

		public string Description { get; set; }
		public string DescriptionRU { get; set; }
	}
}
