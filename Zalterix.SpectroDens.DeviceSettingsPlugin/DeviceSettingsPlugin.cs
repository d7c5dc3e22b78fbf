/*
 * Plugin that publishes a DeviceInfo object to the host's service registry when initialised and
 * reports itself as unprotected.
 */
using System;
using Zalterix.SpectroConnect.Interfaces;

namespace Zalterix.SpectroDens.DeviceSettingsPlugin
{
	public class DeviceSettingsPlugin : Zalterix.SpectroConnect.Interfaces.IPlugIn
	{
		public DeviceSettingsPlugin()
		{
			deviceInfo_ = new DeviceInfo();
		}

		// IPlugIn
		public void Init(IPlugInHost plugInHost)
		{
			plugInHost_ = plugInHost;
			// The instance created in the constructor is registered under this key, so it is only
			// available to other services after Init has run.
			plugInHost_.ServiceHost.RegisterService("DeviceSettingsPlugIn:DeviceInfo",deviceInfo_);
		}

		public void DeInit()
		{}

		/// <summary>
		/// This property stores and returns the IPlugInInfo field, not the host passed to Init.
		/// </summary>
		public IPlugInInfo PlugInHost
		{
			get	{ return plugInInfo_; }
			set	{ plugInInfo_ = value; }
		}

		// Protection

		public bool IsProtected()
		{
			return false;
		}


		public bool CheckProtection()
		{
			return true;
		}

		public bool CheckProtectionVersion()
		{
			return true;
		}

		public double GetProtectionVersion()
		{
			return 0;
		}
		public string ProtectionModuleName()
		{
			return "";
		}

		

		Zalterix.SpectroConnect.Interfaces.IPlugInInfo plugInInfo_;
		Zalterix.SpectroConnect.Interfaces.IPlugInHost plugInHost_;
		DeviceInfo deviceInfo_;

	}

	/// <summary>
	/// Identity data with preset defaults that callers may overwrite.
	/// </summary>
	public class DeviceInfo
	{
		private string iD_ = "234";

		public string ID
		{
			get
			{
				return iD_;
			}
			set
			{
				iD_ = value;
			}
		}


		private string name_ = "SpectroDens Advanced";

		public string Name
		{
			get
			{
				return name_;
			}
			set
			{
				name_ = value;
			}
		}


		private string version_ = "1.10";

		public string Version
		{
			get
			{
				return version_;
			}
			set
			{
				version_ = value;
			}
		}
	}
}
