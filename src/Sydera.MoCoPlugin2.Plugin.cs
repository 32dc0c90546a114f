using System;
using Microsoft.Win32;
using System.Threading;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Echelon.LNS.Plugin;
using Echelon.LNS.Interop;

namespace Sydera.MoCoPlugin2
{
    [ComVisible(true), Guid("0A5174C0-6858-4273-AAE9-4C41A08C18E9"), ProgId("Sydera.MoCoPlugin2.Plugin"), ClassInterface(ClassInterfaceType.None)]
    public class MoCoPluginObject : PluginObjectBase {
        /// <summary>
        /// This is a custom command ID, kept apart from the CommandId01/02 values that the register
        /// and unregister commands use.
        /// </summary>
        public const EnumCommandIds CommandIdDescribe = (EnumCommandIds)10001; 

        #region Internal/Private Members
        private static readonly PluginInfo  _PluginInfo =
            new PluginInfo("SyderaMoCoPlugin", "MoCo Plugin AC / DC / DCE", "3.22", "Sydera GmbH", // Name, Version, Manufac.
                "MoCo Device Plug-in", ComponentAppScope.Device, Application.ProductVersion);  // Description, Scope, ProdVers

        /// <summary>
        /// The configure command carries the program ID and XIF resource name of the first
        /// template, Sy04AC_5.
        /// </summary>
        private static readonly PluginCommand[] _PluginCommands = {
            new PluginCommand("Register Xif", "Register template device",
                EnumCommandIds.CommandId01,
                EnumClassIds.Device, false, ComponentAppScope.Device),

            new PluginCommand("Unregister Xif", "Unregister template device",
                EnumCommandIds.CommandId02,
                EnumClassIds.Device, false, ComponentAppScope.Device),

            new PluginCommand("Sydera Configure MoCo", "Configure the selected LonMark Object(s).",
                CommandIdDescribe, EnumClassIds.LonMarkObject, false, ComponentAppScope.LonMarkObject,
                "8000523D0B060410",// program ID of the device template
                "Sy04AC_5")        // need to pass a XIF resource name
        };

        private readonly string[] _devNames;
 
        /// <summary>
        /// Each entry is the program ID used to find one installed template on unregister. The list
        /// is walked separately from _devNames.
        /// </summary>
        private readonly string[] _xifIds = { "8000523D0B060410" ,"8000523D0B060411", "8000523D0B060412", "8000523D0B060413", "8000523D0B060414",
            "8000523D0B060415" , "8000523D0B060416" , "8000523D0B060417" , "8000523D0B060418" , "8000523D0B060419" , "8000523D0B06041A" ,
                "8000523D0B06041B" , "8000523D0B06041C" , "8000523D0B06041D" , "8000523D0B06041E" , "8000523D0B06041F" ,"8000523D0B060420" ,
                "8000523D0B060421" , "8000523D0B060422" , "8000523D0B060423" , "8000523D0B060424" , "8000523D0B060425" , "8000523D0B060426" ,
                "8000523D0B060427" , "8000523D0B060428" , "8000523D0B060429" , "8000523D0B06042A" , "8000523D0B06042B" , "8000523D0B06042C" ,
                "8000523D0B06042D" 
        };
        private DisplayForm _dlg;
        private readonly AutoResetEvent _dlgShown = new AutoResetEvent(false);
        #endregion

        #region Public Members
        public MoCoPluginObject() {
            // The order here fixes the index ranges used in PreRegisterPluginCommand and the
            // labels shown by RefreshProgress.
            _devNames = new string[] { "Sy04AC_5", "Sy08AC_5", "Sy12AC_5", "Sy16AC_5", "Sy20AC_5","Sy04DCE5", "Sy08DCE5", 
"Sy12DCE5", "Sy16DCE5", "Sy20DCE5","Sy04DC_5", "Sy08DC_5", "Sy12DC_5", "Sy16DC_5", "Sy20DC_5", "Sy04AC_6", "Sy08AC_6", 
"Sy12AC_6", "Sy16AC_6", "Sy20AC_6","Sy04DCE6", "Sy08DCE6", "Sy12DCE6", "Sy16DCE6", "Sy20DCE6","Sy04DC_6", "Sy08DC_6", "Sy12DC_6", "Sy16DC_6","Sy20DC_6" };

            // Note that this will create a form object that we never use.  This is done
            // so that we can inherit the module resource file (string table, images, etc.)
            // from the PluginForm object.  An alternative would be inherit the module
            // resource file from a user control or component (e.g. ImageList).
            // The plug-in form is hidden since it is not needed.
            this.PluginForm = new MoCoPluginForm { Visible = false };
        }

        ~MoCoPluginObject ()
        {
            // clean up user defined form (optional)
        	this.PluginForm = null;
        }
        #endregion

        #region Plugin Object Overridden Methods
        public static PluginInfo PluginInfo { get { return _PluginInfo; } }

        public override PluginCommand[] PluginCommands { get { return _PluginCommands; } }
        #endregion
        public delegate void DelRefreshProgress(int val,int pos,string text,int maximum, int startName);
        public delegate void DelWaitClose();

        #region Overridden Implementation Members
        public void DisplayWait() {
               _dlg = new DisplayForm();
               _dlg.Shown += (sender, e) => _dlgShown.Set();
               _dlg.ShowDialog();
        }

        /// <summary>
        /// Marshals progress updates onto the dialog's thread, because the register loop and the
        /// unregister loop run on the caller's thread. _dlg must already be assigned.
        /// </summary>
        public void RefreshProgress(int val, int pos, string text, int maximum, int startName) {
            if (_dlg.InvokeRequired) {
                _dlg.Invoke(new DelRefreshProgress(RefreshProgress), new object[] { val, pos, text, maximum, startName });
                return;
            }
            _dlg.Text = text;
            // val + startName indexes _devNames, so the caller must pass a zero-based offset plus
            // the range start. For example, the 6.x DC range passes 0..4 with start 25, giving
            // Sy04DC_6..Sy20DC_6.
            _dlg.LabXifText.Text = _devNames[val+startName];
            _dlg.ProgBarXif.Maximum = maximum;
            _dlg.ProgBarXif.Value = pos;
            _dlg.Update();
        }
        public void WaitClose() {
            // The dialog is closed only when it is reached from another thread. A call from the
            // dialog's own thread does nothing, because the dialog is closed by marshalling Close
            // through Invoke.
            if (_dlg.InvokeRequired) {
                _dlg.Invoke(new DelWaitClose(() => { _dlg.Close(); }));
            }
        }
        /// <summary>
        /// This method is executed when a plug-in command is registered.
        /// The register command imports the selected device templates from their XIF files,
        /// the configure command adds the component app to the LonMark objects of the
        /// device templates.
        /// </summary>
        protected override LcaComponentApps PreRegisterPluginCommand(PluginCommand command)
        {
            if ((command.Scope == ComponentAppScope.Device) && (command.CommandId == EnumCommandIds.CommandId01))
            {
                LcaClass objAttrs;
                int start, end , counter;
                String fileName;

                objAttrs = (LcaClass)DecodeObjectName(EnumClassIds.Unknown, "");
                ILcaDeviceTemplates templates = (ILcaDeviceTemplates)((ILcaTemplateLibrary)objAttrs.System.TemplateLibrary).DeviceTemplates;
                using MoCoSelectXif _select = new MoCoSelectXif();
                _select.TopLevel = true;
                _select.TopMost = true;
                _select.ShowDialog();
                start = 0;
                end = 0;
                counter = 0;
                // If the dialog is cancelled, nothing is imported and no progress dialog is
                // created.
                if (_select.DialogResult == DialogResult.OK)
                {
                    // _devNames holds five 5.x blocks in the order AC, DCE, DC (indices 0..14),
                    // then the same three blocks for 6.x (15..29). Every start/end pair below must
                    // match that order.
                    if (_select.RetXifVersion == XifVersion.Versionv51)
                    {
                        // An unmatched device value leaves start = end = 0, so the loop does
                        // nothing but the dialog still opens and closes.
                        switch (_select.RetXifDevice)                            
                        {
                            case XifDevice.MoCoAc:
                                start = 0; end = 5;counter = 5;
                            break;
                            case XifDevice.MoCoDc:
                                start = 10;end = 15;counter = 5;
                                break;
                            case XifDevice.MoCoDce:
                                start = 5;end = 10;counter = 5;
                                break;
                            case XifDevice.MoCoAll:
                                start = 0;end = 15;counter = 15;                                                            
                                break;
                        }
                    }
                    else
                    {
                        switch (_select.RetXifDevice)
                        {
                            case XifDevice.MoCoAc:
                                start = 15; end = 20; counter = 5;
                                break;
                            case XifDevice.MoCoDc:
                                start = 25; end = 30; counter = 5;
                                break;
                            case XifDevice.MoCoDce:
                                start = 20; end = 25; counter = 5;
                                break;
                            case XifDevice.MoCoAll:
                                start = 15; end = 30; counter = 15;
                                break;
                        }
                    }
                    Thread thread = new Thread(new ThreadStart(DisplayWait));
                    thread.Start();
                    // The progress dialog is created on its own thread, so RefreshProgress waits until
                    // that thread has shown _dlg.
                    _dlgShown.WaitOne();
                    // end is exclusive. The loop imports counter templates, and pos runs from 1 to
                    // counter so the bar is full on the last item.
                    for (int i = start; i < end; i++)
                    {
                        // Each template is handled on its own. An import error is shown in a
                        // message box and the loop goes on to the next file.
                        RefreshProgress(i - start, i - start+1, "Registering device template", counter, start);
                        try
                        {
                            try
                            {
                                // Remove Device Template if it already exists
                                templates.Remove(this._devNames[i]);
                            }
                            // Device Template does not exist
                            catch (Exception)
                            {
                            }
                            // Add a device template 
                            ILcaDeviceTemplate template = (ILcaDeviceTemplate)templates.Add(this._devNames[i], (short)EnumXifType.MixedBinary);
                            // Import Template using xif file
                            fileName = objAttrs.System.ImportDirectory + "\\SYDERA\\" + this._devNames[i] + ".xif";
                            template.Import(fileName);                                          // Import Template using xif file
                        }
                        catch (System.Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                    // Hide display wait
                    WaitClose();
                    return null;
                }
                return null;
            }
            // Defines Device Template Component App with MoCo plugin object
            else if ((command.Scope == ComponentAppScope.LonMarkObject) && (command.CommandId == CommandIdDescribe))
            {
                // Any failure ends the whole pass and is shown, which can leave earlier templates
                // already changed.
                try
                {
                    LcaClass objAttrs = (LcaClass)DecodeObjectName(EnumClassIds.Unknown, "");
                    ILcaDeviceTemplates templates = (ILcaDeviceTemplates)((ILcaTemplateLibrary)objAttrs.System.TemplateLibrary).DeviceTemplates;
                    for (int i = 0; i < templates.Count; i++)
                    {
                        // LNS collections are 1-based, hence i + 1.
                        ILcaDeviceTemplate template = (ILcaDeviceTemplate)templates.get__Item(i + 1);
                        // Only templates whose name is in _devNames are changed; the break stops
                        // after the first name that matches.
                        for (int j = 0; j < this._devNames.Length; j++)
                        {
                            if (template.Name == this._devNames[j])
                            {
                                // Replace the component app of every LonMark object of the template
                                ILcaLonMarkObjects lonMarkObjects = (ILcaLonMarkObjects)((ILcaInterface)template.Interface).LonMarkObjects;
                                for (int k = 0; k < lonMarkObjects.Count; k++)
                                {
                                    ILcaComponentApps componentApps = (ILcaComponentApps)((ILcaLonMarkObject)lonMarkObjects.get__Item(k + 1)).ComponentApps;
                                    // Every existing component app is removed, so the newly added
                                    // entry becomes item 1.
                                    while (componentApps.Count > 0)
                                    {
                                        componentApps.Remove(1);
                                    }
                                    componentApps.Add("Sydera Configure MoCo", "Sydera.MoCoPlugin2.Plugin", (short)EnumClassIds.LonMarkObject);
                                    // This assumes the app just added sits at index 1.
                                    ILcaComponentApp componentApp = (ILcaComponentApp)componentApps.get__Item(1);
                                    componentApp.CommandId = (int)command.CommandId;
                                    componentApp.Description = command.Description;
                                    componentApp.Name = command.Name;
                                    componentApp.VersionNumber = Application.ProductVersion;
                                }
                                break;
                            }
                        }
                    }
                    return null;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return null;
                }
            }
            else
            {
                return base.PreRegisterPluginCommand(command);
            }
        }

        /// <summary>
        /// This method is executed when a plug-in command is unregistered.
        /// The unregister command removes all device templates of the plug-in.
        /// </summary>
        protected override LcaComponentApps PreUnregisterPluginCommand(PluginCommand command)
        {
            if ((command.Scope == ComponentAppScope.Device) && (command.CommandId == EnumCommandIds.CommandId02))
            {
                LcaClass objAttrs = (LcaClass)DecodeObjectName(EnumClassIds.Unknown, "");
                ILcaDeviceTemplates templates = (ILcaDeviceTemplates)((ILcaTemplateLibrary)objAttrs.System.TemplateLibrary).DeviceTemplates; 
                Thread thread = new Thread(new ThreadStart(DisplayWait));
                thread.Start();
                // The same wait as on the register path, until the dialog thread has shown _dlg.
                _dlgShown.WaitOne();
                // Templates are looked up by program ID rather than by name. An ID with no
                // matching template throws, and that error is swallowed.
                for (int i = 0; i < _xifIds.Length; i++)
                {
                    RefreshProgress(i, i + 1, "Unregistering device template", _xifIds.Length, 0);
                    try
                    {
                        // get the device template implementing this program ID
                        ILcaDeviceTemplate template = (ILcaDeviceTemplate)templates.ItemByProgramId(_xifIds[i]);
                        // delete template
                        templates.Remove(template.Name);
                    }
                    catch (Exception e)
                    {
                    }

                }
                // Hide display wait
                WaitClose();
                return null;
            }
            else
            {
                return base.PreUnregisterPluginCommand(command);
            }
        }
        #endregion
    }
}
