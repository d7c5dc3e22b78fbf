// Stand-in for the host program SpectroConnect: the interfaces a plug-in implements and calls.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using Zalterix.SpectroDens.IO;

namespace Zalterix.SpectroConnect.Interfaces
{
    public interface IPlugInInfo
    {
        bool Enabled { get; set; }
    }

    public interface IPlugIn
    {
        void Init(IPlugInHost plugInHost);
        void DeInit();
        IPlugInInfo PlugInHost { get; set; }
        bool IsProtected();
        bool CheckProtection();
    }

    public interface IView
    {
        string ViewName { get; }
        string ViewDescription { get; set; }
        bool Activate { get; set; }
        Image Icon { get; }
        bool UpdateInProgress { get; set; }
        void Open();
        void Close();
    }

    public interface IPlugInHost
    {
        ServiceHost ServiceHost { get; }
        ITranslator Translator { get; }
        Kernel SDKernel { get; }
        Kernel Kernel { get; }
    }

    public interface IObserver
    {
        void Update(ISubject sender, object val);
    }

    public interface ISubject
    {
        void Attach(IObserver observer);
    }

    public interface IDataAtomBase
    {
        string AtomKey { get; }
    }

    public interface IDataAtomScalar : IDataAtomBase
    {
        object Value { get; }
    }

    public interface ITranslationUser
    {
        void OnLanguageChanged(CultureInfo culture);
    }

    public interface ITranslator
    {
        CultureInfo Language { get; }
        string Translate(string key);
        void AttachTranslationUser(ITranslationUser user);
    }

    public interface IViewHandler
    {
        void RegisterView(Type viewType);
    }

    /// <summary>The instrument connection service ("TECHSync").</summary>
    public interface ITECHSync
    {
        object RequestObject(IDataAtomScalar atom);
        void Disconnect();
        IUSB USBConnection { get; }
    }

    public interface IToolbarProvider
    {
        Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ToolbarsManager { get; }
        string ToolbarLayout { get; }
        void ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e);
    }
}

namespace Zalterix.SpectroDens.IO
{
    /// <summary>The USB connection of the instrument (stand-in).</summary>
    public interface IUSB
    {
        bool USBEnablePNPNotification { set; }
        long GetDeviceList();
        int OpenDevice(int index);
        int WriteItem(int item, string value);
        // Boot loader of the opened device (0 = done, anything else a USB error): the flash library
        // erases, writes and reads back the program memory, then restarts the firmware.
        int FlashErase();
        int FlashWrite(int address, byte[] data);
        byte[] FlashRead(int address, int length);
        int FlashRestart();
    }
}
