/*
 * Collects a hardware inventory into Context.DonneesMateriel while this dialog shows progress.
 * Load starts a worker thread that queries WMI for the processor, memory, fixed disks, operating
 * system, printers and serial ports, then reads the primary monitor size. Before each stage the
 * worker marshals a progress step and a status text onto the UI thread through Invoke with
 * ProgressBarDelegate. On success it raises ThreadDone, whose handler posts Close to the UI
 * thread. On an exception it shows the error and closes the form the same way.
 */
using ParametrageZALMETIX5.Common.Model;
using ParametrageZALMETIX5.ViewModels.MVM;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Management;
using System.Threading;
using ParametrageZALMETIX5.Common;
using ParametrageZALMETIX5.Properties;

namespace ParametrageZALMETIX5.Views
{
    public partial class ScanMaterielView : Form
    {
        /// <summary>
        /// step is added to the progress bar's current value rather than replacing it; etat
        /// replaces the status label text.
        /// </summary>
        public delegate void ProgressBarDelegateHandler(int step, string etat);
        /// <summary>
        /// Set in the constructor to UpdateProgressBar; the worker thread passes it to
        /// Control.Invoke so the controls are only touched on the UI thread.
        /// </summary>
        public ProgressBarDelegateHandler ProgressBarDelegate;
        /// <summary>
        /// Raised from the worker thread, so a handler must marshal any control access itself, as
        /// HandleThreadDone does.
        /// </summary>
        public event EventHandler ThreadDone;

        public ScanMaterielView()
        {
            InitializeComponent();
            this.Icon = Resources.icon;
            // Both must be wired before Load starts the worker, which calls Invoke with this
            // delegate and raises ThreadDone.
            this.ProgressBarDelegate = new ProgressBarDelegateHandler(UpdateProgressBar);
            this.ThreadDone += HandleThreadDone;
        }

        private void ScanMaterielView_Load(object sender, EventArgs e)
        {
            // The thread is started from Load so the window handle exists before the first Invoke;
            // IsBackground keeps its default of false, so a scan in progress keeps the process
            // alive.
            Thread thdRemplissage = new Thread(RemplirMaterielData);
            thdRemplissage.Start();
        }

        private void HandleThreadDone(object sender, EventArgs e)
        {
            // BeginInvoke posts Close to the UI thread without blocking the worker that raised
            // ThreadDone.
            this.BeginInvoke(new MethodInvoker(this.Close));
        }

        private void UpdateProgressBar(int step, string etat)
        {
            // Values accumulate against the designer Maximum of 10: the seven stages each send 1,
            // leaving the bar at 7; a total above Maximum would make the Value setter throw.
            this.progressBar.Value += step;
            this.lblEtat.Text = etat;
        }

        private void RemplirMaterielData()
        {
            try
            {
                Thread.Sleep(500);

                /// <summary>
                /// Processeur
                /// </summary>
                this.Invoke(this.ProgressBarDelegate, 1, "Vérification du processeur...");
                // Each returned instance overwrites the same three fields, so with several
                // processor instances the last one's values remain.
                ManagementObjectSearcher searcherProcesseur = new ManagementObjectSearcher("select * from Win32_Processor");
                foreach (ManagementObject queryObj in searcherProcesseur.Get())
                {
                    // Every property read follows this pattern: a null WMI value becomes an empty
                    // string instead of throwing on ToString.
                    Context.DonneesMateriel.Processeur = queryObj.GetPropertyValue("Name") != null ? queryObj.GetPropertyValue("Name").ToString().Trim() : string.Empty;
                    Context.DonneesMateriel.ProcesseurSerial = queryObj.GetPropertyValue("ProcessorId") != null ? queryObj.GetPropertyValue("ProcessorId").ToString().Trim() : string.Empty;
                    Context.DonneesMateriel.ProcesseurClockSpeed = queryObj.GetPropertyValue("MaxClockSpeed") != null ? queryObj.GetPropertyValue("MaxClockSpeed").ToString().Trim() : string.Empty;
                }

                /// <summary>
                /// RAM
                /// </summary>
                this.Invoke(this.ProgressBarDelegate, 1, "Vérification de la mémoire vive...");
                ManagementObjectSearcher searcherRAM = new ManagementObjectSearcher("select * from Win32_ComputerSystem");
                foreach (ManagementObject queryObj in searcherRAM.Get())
                {
                    Context.DonneesMateriel.RAM = queryObj.GetPropertyValue("TotalPhysicalMemory") != null ? queryObj.GetPropertyValue("TotalPhysicalMemory").ToString().Trim() : string.Empty;
                    // The raw byte count string is replaced in the same field by the text
                    // FormatHelper.ConvertOctetToHuman returns for it.
                    Context.DonneesMateriel.RAM = FormatHelper.ConvertOctetToHuman(Context.DonneesMateriel.RAM);
                }

                /// <summary>
                /// Disque dur
                /// </summary>
                this.Invoke(this.ProgressBarDelegate, 1, "Vérification du disque dur...");
                // DriveType 3 is the WMI code for local fixed disks, so removable, network and
                // optical drives are left out.
                ManagementObjectSearcher searcherDisqueDur = new ManagementObjectSearcher("select * from Win32_LogicalDisk where DriveType=3");
                // A new list on each run replaces any earlier scan's disks rather than appending
                // to them.
                Context.DonneesMateriel.Disques = new List<DisqueDurDTO>();
                foreach (ManagementObject queryObj in searcherDisqueDur.Get())
                {
                    DisqueDurDTO disqueDur = new DisqueDurDTO();
                    // For a volume named "Data" on "D:" this gives "Data (D:)"; an unnamed volume
                    // gives " (D:)", and a missing drive letter gives "NO NAME" in both Nom and
                    // LettreDisque.
                    string nom = String.Format("{0} ({1})",
                        queryObj.GetPropertyValue("VolumeName") != null ? queryObj.GetPropertyValue("VolumeName").ToString().Trim() : string.Empty,
                        queryObj.GetPropertyValue("Name") != null ? queryObj.GetPropertyValue("Name").ToString().Trim() : "NO NAME");
                    disqueDur.Nom = nom;
                    disqueDur.LettreDisque = queryObj.GetPropertyValue("Name") != null ? queryObj.GetPropertyValue("Name").ToString().Trim() : "NO NAME";
                    disqueDur.PlaceLibre = queryObj.GetPropertyValue("FreeSpace") != null ? queryObj.GetPropertyValue("FreeSpace").ToString().Trim() : string.Empty;
                    disqueDur.PlaceLibre = FormatHelper.ConvertOctetToHuman(disqueDur.PlaceLibre);
                    Context.DonneesMateriel.Disques.Add(disqueDur);
                }

                /// <summary>
                /// Système d'exploitation
                /// </summary>
                this.Invoke(this.ProgressBarDelegate, 1, "Vérification du système d'exploitation...");
                ManagementObjectSearcher searcherSysExploit = new ManagementObjectSearcher("select * from Win32_OperatingSystem");
                foreach (ManagementObject queryObj in searcherSysExploit.Get())
                {
                    Context.DonneesMateriel.SystemName = queryObj.GetPropertyValue("Caption") != null ? queryObj.GetPropertyValue("Caption").ToString().Trim() : string.Empty;
                    Context.DonneesMateriel.SystemVersionCSD = queryObj.GetPropertyValue("CSDVersion") != null ? queryObj.GetPropertyValue("CSDVersion").ToString().Trim() : string.Empty;
                    Context.DonneesMateriel.SystemVersion = queryObj.GetPropertyValue("Version") != null ? queryObj.GetPropertyValue("Version").ToString().Trim() : string.Empty;
                    Context.DonneesMateriel.SystemDirectory = queryObj.GetPropertyValue("WindowsDirectory") != null ? queryObj.GetPropertyValue("WindowsDirectory").ToString().Trim() : string.Empty;
                    Context.DonneesMateriel.SystemSerialNumber = queryObj.GetPropertyValue("SerialNumber") != null ? queryObj.GetPropertyValue("SerialNumber").ToString().Trim() : string.Empty;
                }

                /// <summary>
                /// Imprimante
                /// </summary>
                this.Invoke(this.ProgressBarDelegate, 1, "Vérification des imprimantes...");
                ManagementObjectSearcher searcherPrinter = new ManagementObjectSearcher("SELECT * FROM Win32_Printer");
                // Cleared first so that scanning again does not add the same printers twice; the
                // serial port list below is cleared for the same reason.
                Context.DonneesMateriel.ViderListeImprimantes();
                foreach (ManagementObject queryObj in searcherPrinter.Get())
                {
                    Imprimante printer = new Imprimante();
                    printer.Nom = queryObj.GetPropertyValue("Caption") != null ? queryObj.GetPropertyValue("Caption").ToString().Trim() : string.Empty;
                    // Default and Local hold the string form of the WMI boolean, such as "True",
                    // not a bool.
                    printer.Default = queryObj.GetPropertyValue("Default") != null ? queryObj.GetPropertyValue("Default").ToString().Trim() : string.Empty;
                    printer.PortName = queryObj.GetPropertyValue("PortName") != null ? queryObj.GetPropertyValue("PortName").ToString().Trim() : string.Empty;
                    printer.Local = queryObj.GetPropertyValue("Local") != null ? queryObj.GetPropertyValue("Local").ToString().Trim() : string.Empty;
                    Context.DonneesMateriel.AjouterImprimante(printer);
                }

                /// <summary>
                /// Port COM
                /// </summary>
                this.Invoke(this.ProgressBarDelegate, 1, "Vérification des ports COM...");
                ManagementObjectSearcher searcherPort = new ManagementObjectSearcher("SELECT * FROM Win32_SerialPort");
                Context.DonneesMateriel.ViderListePortsSerie();
                foreach (ManagementObject queryObj in searcherPort.Get())
                {
                    PortSerie port = new PortSerie();
                    port.Nom = queryObj.GetPropertyValue("Description") != null ? queryObj.GetPropertyValue("Description").ToString().Trim() : string.Empty;
                    port.DeviceID = queryObj.GetPropertyValue("DeviceID") != null ? queryObj.GetPropertyValue("DeviceID").ToString().Trim() : string.Empty;
                    port.Caption = queryObj.GetPropertyValue("Caption") != null ? queryObj.GetPropertyValue("Caption").ToString().Trim() : string.Empty;
                    Context.DonneesMateriel.AjouterPortSerie(port);
                }

                /// <summary>
                /// Ecran
                /// </summary>
                this.Invoke(this.ProgressBarDelegate, 1, "Vérification de l'affichage...");
                // Only the primary monitor's size is recorded; other monitors are ignored.
                var resolution = SystemInformation.PrimaryMonitorSize;
                Context.DonneesMateriel.DefinitionHorizontale = resolution.Width;
                Context.DonneesMateriel.DefinitionVerticale = resolution.Height;

                // Set only after every step succeeds; an exception skips it and ThreadDone, and the
                // catch closes the form once the error is shown.
                Context.DonneesMateriel.HasBeenFilled = true;

                if (this.ThreadDone != null)
                {
                    // This runs on the worker thread, so HandleThreadDone is called there too.
                    this.ThreadDone.Invoke(this, EventArgs.Empty);
                }
            }
            catch (Exception ex)
            {
                // Shown from the worker thread; each MessageBox.Show blocks until dismissed, so
                // the message, then the stack trace, appear before the form closes.
                MessageBox.Show(ex.Message);
                MessageBox.Show(ex.StackTrace);
                this.BeginInvoke(new MethodInvoker(this.Close));
            }
        }
    }
}
