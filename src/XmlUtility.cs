using System;
using System.Xml;
using System.Xml.Serialization;
using System.Text;

namespace WinMousePose
{
	public class XmlUtility
	{		
			public static void Serialize(object data, string fileName)
			{			
						Type dataType = data.GetType();
						XmlSerializer serializer = new XmlSerializer(dataType);
						XmlTextWriter writer = new XmlTextWriter(fileName, Encoding.UTF8);
						writer.Formatting = Formatting.Indented;
						serializer.Serialize(writer, data);
						writer.Close();
			}

			public static object Deserialize(System.Type type, string fileName)
			{
				XmlSerializer serializer = new XmlSerializer(type);
				XmlTextReader reader = new XmlTextReader(fileName);
				reader.XmlResolver = null;
				object obj = serializer.Deserialize(reader);
				reader.Close();
				return obj;
			}
	}
}
