// Stand-in for the Office library of Word (see Enums.cs): add-ins and custom document properties.

using System;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;
using Extensibility;

namespace Office
{
	public enum MsoDocProperties
	{
		msoPropertyTypeString = 1
	}

	/// <summary>
	/// The add-ins Word knows: each COM class registered on the machine, found by its ProgID (the ProgId attribute of
	/// a loaded class, else its full name, as .NET registers COM classes).
	/// </summary>
	public class COMAddIns
	{
		private readonly Hashtable addIns = new Hashtable(StringComparer.OrdinalIgnoreCase);
		private readonly object application;

		internal COMAddIns(object application)
		{
			this.application = application;
		}

		public COMAddIn Item(ref object Index)
		{
			string progId = Convert.ToString(Index);
			COMAddIn addIn = (COMAddIn)addIns[progId];
			if (addIn == null)
			{
				Type type = FindClass(progId);
				if (type == null)
					throw new COMException("The add-in " + progId + " is not registered.");
				addIn = new COMAddIn(type, application);
				addIns[progId] = addIn;
			}
			return addIn;
		}

		private static Type FindClass(string progId)
		{
			foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
			{
				Type[] types;
				try
				{
					types = assembly.GetTypes();
				}
				catch (ReflectionTypeLoadException e)
				{
					types = e.Types;
				}
				foreach (Type type in types)
				{
					if (type == null || !type.IsClass || type.IsAbstract)
						continue;
					ProgIdAttribute attribute = (ProgIdAttribute)Attribute.GetCustomAttribute(type, typeof(ProgIdAttribute));
					if (string.Equals(attribute != null ? attribute.Value : type.FullName, progId, StringComparison.OrdinalIgnoreCase))
						return type;
				}
			}
			return null;
		}
	}

	/// <summary>
	/// An add-in. Connecting starts it as Word does: an instance of its class, started through IDTExtensibility2's
	/// OnConnection with this COMAddIn, on which the add-in sets its object.
	/// </summary>
	public class COMAddIn
	{
		private readonly Type type;
		private readonly object application;
		private bool connected;

		internal COMAddIn(Type type, object application)
		{
			this.type = type;
			this.application = application;
		}

		public bool Connect
		{
			get { return connected; }
			set
			{
				if (value && !connected)
				{
					Array custom = new object[0];
					((IDTExtensibility2)Activator.CreateInstance(type)).OnConnection(application, ext_ConnectMode.ext_cm_AfterStartup, this, ref custom);
				}
				else if (!value)
					Object = null;
				connected = value;
			}
		}

		/// <summary>what the add-in hands out, set by the add-in itself</summary>
		public object Object { get; set; }
	}

	/// <summary>the custom properties of a document, by name (Word names the indexer Item)</summary>
	public class DocumentProperties
	{
		private readonly Hashtable properties = new Hashtable(StringComparer.OrdinalIgnoreCase);

		public DocumentProperty this[object Index]
		{
			get
			{
				DocumentProperty property = (DocumentProperty)properties[Convert.ToString(Index)];
				if (property == null)
					throw new ArgumentException("No document property " + Index);
				return property;
			}
		}

		public DocumentProperty Add(string Name, bool LinkToContent, object Type, object Value)
		{
			if (properties.Contains(Name))
				throw new ArgumentException("The document property " + Name + " exists already.");
			DocumentProperty property = new DocumentProperty(properties, Name, Value);
			properties[Name] = property;
			return property;
		}
	}

	public class DocumentProperty
	{
		private readonly Hashtable owner;
		private readonly string name;

		internal DocumentProperty(Hashtable owner, string name, object value)
		{
			this.owner = owner;
			this.name = name;
			Value = value;
		}

		public object Value { get; set; }

		public void Delete()
		{
			owner.Remove(name);
		}
	}
}
