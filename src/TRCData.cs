/*
 * Holds one grid row: an option's name, its value and two descriptions. The upload test expects
 * JSON objects with exactly these four property names, in this order.
 */
namespace FSW_PSW_INFO
{
	public class TRCData
	{
		public TRCData(string optionName, string value, string description, string descriptionRU)
		{
			OptionName = optionName;
			Value = value;
			Description = description;
			DescriptionRU = descriptionRU;
		}

		public string OptionName { get; set; }
		public string Value { get; set; }
		public string Description { get; set; }
		public string DescriptionRU { get; set; }
	}
}
