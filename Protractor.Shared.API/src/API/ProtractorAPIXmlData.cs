/*
 * Holds an item's name, data type text and raw XML together as one mutable record;
 * ProtractorAPIRequest keeps keyed maps of these as ParametersRaw and OptionsRaw.
 */
namespace Protractor.Shared.API
{
	public sealed class ProtractorAPIXmlData
	{
		private string _name;
		private string _dataType;
		private string _xml;

		public string Name
		{
			get { return this._name; }
			set { this._name = value; }
		}

		public string DataType
		{
			get { return this._dataType; }
			set { this._dataType = value; }
		}

		public string Xml
		{
			get { return this._xml; }
			set { this._xml = value; }
		}

		public ProtractorAPIXmlData(string name, string dataType, string xml)
		{
			this._name = name;
			this._dataType = dataType;
			this._xml = xml;
		}
	}
}
