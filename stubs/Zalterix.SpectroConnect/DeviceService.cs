// Stand-in for the device service: the SpectroJet and SpectroDrive are not connected.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Zalterix.SpectroDens.ColorLibrary;

namespace Zalterix.DeviceService
{
    public class DeviceCommand
    {
        /// <summary>The SpectroJet and SpectroDrive are not connected: nothing is sent.</summary>
        public void Execute(object value) { }
    }

    public class SpectroJet
    {
        public bool IsConnected { get; set; }
        public double PatchWidth { get; set; } = 6;
        public double ScanLength { get; set; } = 300;
        public string ColorimetricIlluminant { get; set; } = "D50";
        public string ColorimetricObserver { get; set; } = "O2";
        public string MeasurementCondition { get; set; } = "M0";
        public BindingList<Measurement> SpotMeasurements { get; } = new BindingList<Measurement>();
        public BindingList<List<Measurement>> ScanMeasurements { get; } = new BindingList<List<Measurement>>();
        public DeviceCommand SetPatchWidthCommand { get; } = new DeviceCommand();
        public DeviceCommand SetScanLengthCommand { get; } = new DeviceCommand();
        public DeviceCommand SetDensityPolarizationFilterCommand { get; } = new DeviceCommand();
        public DeviceCommand SetColorimetricIlluminantCommand { get; } = new DeviceCommand();
        public DeviceCommand SetColorimetricObserverCommand { get; } = new DeviceCommand();
        public DeviceCommand SetMeasurementConditionCommand { get; } = new DeviceCommand();
    }

    public class SpectroDrive
    {
        public bool IsConnected { get; set; }
        public bool AutoColorBarDetection { get; set; }
        public double PatchWidth { get; set; } = 6;
        public int NumberPatches { get; set; }
        public DeviceCommand SetAutoColorBarDetectionCommand { get; } = new DeviceCommand();
        public DeviceCommand SetPatchWidthCommand { get; } = new DeviceCommand();
        public DeviceCommand SetNumberPatchesCommand { get; } = new DeviceCommand();
    }

    public class DeviceManager : INotifyPropertyChanged
    {
        private static DeviceManager m_instance;
        public static DeviceManager getInstance() { return m_instance ?? (m_instance = new DeviceManager()); }

        public event PropertyChangedEventHandler PropertyChanged;
        public SpectroJet SpectroJet { get; } = new SpectroJet();
        public SpectroDrive SpectroDrive { get; } = new SpectroDrive();
        public bool IsSpectroJetConnected { get { return SpectroJet.IsConnected; } }
        public bool IsSpectroDensConnected { get; set; } = true;

        private string m_selectedDevice = "SD";
        public string SelectedDevice
        {
            get { return m_selectedDevice; }
            set { m_selectedDevice = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("SelectedDevice")); }
        }
    }
}
