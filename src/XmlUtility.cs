/*
 * Writes any object that XmlSerializer can handle to a file as indented UTF-8 XML, and reads one
 * back when given its type. Both methods open the file by path and close it through using.
 */
using System.Xml;
using System.Xml.Serialization;
using System.Text;

namespace WinMousePose
{
	public class XmlUtility
	{		
			public static void Serialize(object data, string fileName)
			{			
						XmlSerializer serializer = new XmlSerializer(data.GetType());
						using (XmlTextWriter writer = new XmlTextWriter(fileName, Encoding.UTF8))
						{
							writer.Formatting = Formatting.Indented;
							serializer.Serialize(writer, data);
						}
			}

			public static object Deserialize(System.Type type, string fileName)
			{
				XmlSerializer serializer = new XmlSerializer(type);
				using (XmlTextReader reader = new XmlTextReader(fileName))
				{
					// With a null XmlResolver the reader does not fetch external resources such as
					// DTDs.
					reader.XmlResolver = null;
					return serializer.Deserialize(reader);
				}
			}
	}
}
