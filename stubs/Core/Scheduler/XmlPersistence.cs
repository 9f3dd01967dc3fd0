// Stand-in for the vendor's XML persistence helpers that the scheduler's recurrence XML builds
// on: a helper writes an object as one XML element whose attributes leave out default values,
// and reads it back through a loader that falls back to the same defaults.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using System.IO;
using System.Xml;
using System.Xml.Linq;

namespace DevExpress.Utils {
	public static class SafeXml {
		/// <summary>
		/// Loads a document with DTD processing switched off.
		/// </summary>
		public static XmlDocument CreateDocument(Stream stream, XmlReaderSettings settings) {
			settings = settings?.Clone() ?? new XmlReaderSettings();
			settings.DtdProcessing = DtdProcessing.Prohibit;
			settings.XmlResolver = null;
			var document = new XmlDocument { XmlResolver = null };
			using(XmlReader reader = XmlReader.Create(stream, settings))
				document.Load(reader);
			return document;
		}
	}
	public static class XmlDocumentHelper {
		public static XmlNode GetDocumentElement(XmlDocument document) => document?.DocumentElement;
	}
}
namespace DevExpress.Utils.Serializing {
	public interface IXmlContext {
		string ElementName { get; }
		IList<XmlContextAttributeBase> Attributes { get; }
	}
	public class XmlContext : IXmlContext {
		public XmlContext(string elementName) {
			ElementName = elementName;
		}
		public string ElementName { get; }
		public IList<XmlContextAttributeBase> Attributes { get; } = new List<XmlContextAttributeBase>();
	}
	public abstract class XmlContextAttributeBase {
		protected XmlContextAttributeBase(string name) {
			Name = name;
		}
		public string Name { get; }
		public abstract bool IsDefault { get; }
		public abstract string ValueToString();
	}
	public abstract class XmlContextAttribute<T> : XmlContextAttributeBase {
		protected XmlContextAttribute(string name, T value, T defaultValue) : base(name) {
			Value = value;
			DefaultValue = defaultValue;
		}
		public T Value { get; }
		public T DefaultValue { get; }
		public override bool IsDefault => EqualityComparer<T>.Default.Equals(Value, DefaultValue);
	}
	public class IntegerContextAttribute : XmlContextAttribute<int> {
		public IntegerContextAttribute(string name, int value, int defaultValue) : base(name, value, defaultValue) { }
		public override string ValueToString() => Value.ToString(CultureInfo.InvariantCulture);
	}
	public class BooleanContextAttribute : XmlContextAttribute<bool> {
		public BooleanContextAttribute(string name, bool value, bool defaultValue) : base(name, value, defaultValue) { }
		public override string ValueToString() => Value ? "true" : "false";
	}
	public class GuidContextAttribute : XmlContextAttribute<Guid> {
		public GuidContextAttribute(string name, Guid value, Guid defaultValue) : base(name, value, defaultValue) { }
		public override string ValueToString() => Value.ToString();
	}
	public class DateTimeContextAttribute : XmlContextAttribute<DateTime> {
		internal const string Format = "MM/dd/yyyy HH:mm:ss";
		public DateTimeContextAttribute(string name, DateTime value, DateTime defaultValue) : base(name, value, defaultValue) { }
		public override string ValueToString() => Value.ToString(Format, CultureInfo.InvariantCulture);
	}

	public abstract class XmlPersistenceHelper {
		protected abstract IXmlContext GetXmlContext();
		public abstract ObjectXmlLoader CreateObjectXmlLoader(XmlNode root);
		/// <summary>
		/// One element named by the context; attributes equal to their default are left out.
		/// </summary>
		public string ToXml() {
			IXmlContext context = GetXmlContext();
			var element = new XElement(context.ElementName);
			foreach(XmlContextAttributeBase attribute in context.Attributes)
				if(!attribute.IsDefault)
					element.SetAttributeValue(attribute.Name, attribute.ValueToString());
			return element.ToString(SaveOptions.DisableFormatting);
		}
		public object FromXmlNode(XmlNode root) {
			if(root == null)
				return null;
			return CreateObjectXmlLoader(root).ObjectFromXml();
		}
	}
	public abstract class ObjectXmlLoader {
		protected ObjectXmlLoader(XmlNode root) {
			Root = root;
		}
		protected XmlNode Root { get; }
		public abstract object ObjectFromXml();
		protected string ReadAttributeAsString(string name, string defaultValue) {
			XmlAttribute attribute = Root?.Attributes?[name];
			return attribute == null ? defaultValue : attribute.Value;
		}
		protected int ReadAttributeAsInt(string name, int defaultValue) {
			string text = ReadAttributeAsString(name, null);
			return text != null && int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out int value) ? value : defaultValue;
		}
		protected bool ReadAttributeAsBoolean(string name, bool defaultValue) {
			string text = ReadAttributeAsString(name, null);
			return text != null && bool.TryParse(text, out bool value) ? value : defaultValue;
		}
		protected Guid ReadAttributeAsGuid(string name, Guid defaultValue) {
			string text = ReadAttributeAsString(name, null);
			return text != null && Guid.TryParse(text, out Guid value) ? value : defaultValue;
		}
		protected DateTime ReadAttributeAsDateTime(string name, DateTime defaultValue) {
			string text = ReadAttributeAsString(name, null);
			if(text == null)
				return defaultValue;
			if(DateTime.TryParseExact(text, DateTimeContextAttribute.Format, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime exact))
				return exact;
			return DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime value) ? value : defaultValue;
		}
	}
}
