/*
 * Holds a serializable snapshot that describes one component instance; it has no setters, so
 * nothing changes after construction. The public constructor copies ten strings from the caller
 * and records the current OS version and machine name. When a comma appears far enough into the
 * implementation class name, it also splits that name into type and assembly parts. ToString
 * renders a multi-line report that shows class and assembly separately when the split happened and
 * the raw class name otherwise.
 */
namespace TrackIt.Framework.Component
{
	using System;
	using System.Text;
	using System.Diagnostics;
	
	[Serializable]
	[DebuggerNonUserCode()]
	public sealed class InstanceInformation
	{
		#region Variables
		
		private string _id;
		private string _name;
		private string _type;
		private string _instanceType;
		private string _uri;
		private string _host;
		private string _port;
		private string _implementationClassName;
		private string _implementationClassType;
		private string _implementationAssemblyName;
		private string _implementationAssemblyVersion;
		private string _operatingSystem;
		private string _machineName;
		private string _registeredName;
		
		#endregion

		#region Read-only Properties
				
		public string Id { get { return _id; } }
		
		public string Name { get { return _name; } }

		public string Type { get { return _type; } }

		public string InstanceType { get { return _instanceType; } }

		public string Uri { get { return _uri; } }	
		
		public string Host { get { return _host; } }

		public string Port { get { return _port; } }

		public string ImplementationClassName { get { return _implementationClassName; } }

		public string ImplementationClassType { get { return _implementationClassType; } }

		public string ImplementationAssemblyName { get { return _implementationAssemblyName; } }

		public string ImplementationAssemblyVersion {get { return _implementationAssemblyVersion;} }

		public string OperatingSystem { get { return _operatingSystem; } }	
		
		public string MachineName { get { return _machineName; } }
		
		public string RegisteredName { get { return _registeredName; } }
		
		#endregion
	
		#region Constructors
		
		/// <summary>
		/// Being private, it keeps callers from building an empty instance, so the full constructor
		/// is the only way in.
		/// </summary>
		private InstanceInformation()
		{
		}
		
		/// <summary>
		/// OperatingSystem and MachineName come from the process that runs this constructor, so
		/// after serialization they still describe the creating process, not the reader.
		/// </summary>
		public InstanceInformation(string id, string name, string type, string uri, string host, 
		                           string port, string registeredName, string implClassName,
		                           string instanceType, string implAssemblyVersion)
		{
		    string[] classAndAssembly;
		    _id = id;
		    _name = name;
		    _type = type;
		    _uri = uri;
		    _host = host;
		    _port = port;
            _implementationClassName = implClassName;
		    _registeredName = registeredName;
		    _implementationAssemblyVersion = implAssemblyVersion;
		    _instanceType = instanceType;
		  
		    _operatingSystem = System.Environment.OSVersion.ToString();
		    _machineName = System.Environment.MachineName;
		    
		    // The split runs only when the first comma is past index 5, and IndexOf gives -1 with
		    // no comma. For example, "My.Type, MyAsm" has its comma at 7 and splits into "My.Type"
		    // and "MyAsm", while "A, B" leaves both split fields null.
		    if(implClassName != null && implClassName.IndexOf(ImplementationClassNameSeparator) > 5)
		    {
		        // Capping the split at two pieces keeps any later commas, such as version or
		        // culture parts, inside the assembly string; Trim drops the space after the comma.
		        classAndAssembly = implClassName.Split(ImplementationClassNameSplitSeparator, 2);
                _implementationClassType = classAndAssembly[0].Trim();
		        _implementationAssemblyName = classAndAssembly[1].Trim();
		    }
		}
		
		#endregion
		
		#region Member Methods
		
		/// <summary>
		/// Host, Port, MachineName and RegisteredName are stored but left out of this report.
		/// </summary>
		public override string ToString()
		{
			StringBuilder builder = new StringBuilder();
			builder.Append("        Id: ").Append(_id).Append(System.Environment.NewLine);
			builder.Append("      Name: ").Append(_name).Append(System.Environment.NewLine);
			builder.Append("      Type: ").Append(_type).Append(System.Environment.NewLine);
			builder.Append("  Instance: ").Append(_instanceType).Append(System.Environment.NewLine);

			// The constructor sets both parts together, so this branch means the split succeeded;
			// otherwise the unsplit name is printed, and a null name adds nothing.
			if(_implementationClassType != null && _implementationAssemblyName != null)
			{
		        builder.Append("     Class: ").Append(_implementationClassType).Append(System.Environment.NewLine);
			    builder.Append("  Assembly: ").Append(_implementationAssemblyName).Append(System.Environment.NewLine);
			}
			else
			{
			    builder.Append("     Class: ").Append(_implementationClassName).Append(System.Environment.NewLine);
			}
			
		    builder.Append("   Version: ").Append(_implementationAssemblyVersion).Append(System.Environment.NewLine);
		    builder.Append("       URI: ").Append(_uri).Append(System.Environment.NewLine);
		    builder.Append("        OS: ").Append(_operatingSystem).Append(System.Environment.NewLine);
			return builder.ToString();
		}
		
		#endregion
		
		#region Local Variables
		
		/// <summary>
		/// This comma separates the type name from the assembly name, and the split array below
		/// wraps the same char.
		/// </summary>
		static char ImplementationClassNameSeparator = ',';
		static char[] ImplementationClassNameSplitSeparator = new char[] {ImplementationClassNameSeparator};
		
		#endregion
	}
}
