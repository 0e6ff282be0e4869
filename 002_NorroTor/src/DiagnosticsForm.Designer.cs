using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

public sealed class DiagnosticsForm : Form
{
    #region Объявление переменных

    private DebugSettingsSnapshot _settings;
    private NorroTor.Core.Settings.LicenceData _license_data;

    /// <summary>
    /// Компонент.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.PropertyGrid property_grid;
    private RoundedButton btn_backup;
    private RoundedButton btn_restore;

    private Label label_licence;
    private RoundedButton btn_erase;

    #endregion
    #region Конструктор

    /// -----------------------------------------------------------------------------
    /// <summary>
    /// Конструктор.
    /// </summary>
    /// -----------------------------------------------------------------------------
    public DiagnosticsForm(NorroTor.BL.Core.Settings.DebugConfiguration settings)
    {
        InitializeComponent();

        _license_data = new NorroTor.Core.Settings.LicenceData();
        _settings = DebugSettingsSnapshot.FromDebugConfiguration(settings);
    }
    #endregion
    #region Обработчики событий
    /// -----------------------------------------------------------------------------
    /// <summary>
    /// Событие при загрузке формы: показывает настройки и сведения о лицензии.
    /// </summary>
    /// <param name="sender">Отправитель.</param>
    /// <param name="e">Аргументы.</param>
    /// -----------------------------------------------------------------------------
    private void DiagnosticsForm_Load(object sender, EventArgs e)
    {
        ImageHelpers.SetWindowBorderColor(Handle, 16382457);
        property_grid.SelectedObject = _settings;

        _license_data.UpdateLicenceData();
        string channel_begin = _license_data.Channels.ContainsKey("begin") ? string.Join(", ", (IEnumerable<string>)_license_data.Channels["begin"]) : "none";
        string channel_start = _license_data.Channels.ContainsKey("start") ? string.Join(", ", (IEnumerable<string>)_license_data.Channels["start"]) : "none";
        label_licence.Text = "To update licence, please delete current licence file and specify new one. " +
            "Licence types: 'begin' - " + channel_begin + ". 'start' - " + channel_start;
    }

    /// -----------------------------------------------------------------------------
    /// <summary>
    /// Событие при нажатии на кнопку очистить.
    /// </summary>
    /// <param name="sender">Отправитель.</param>
    /// <param name="e">Аргументы.</param>
    /// -----------------------------------------------------------------------------
    private void btn_backup_Click(object sender, EventArgs e)
    {
        string path = System.IO.Path.Combine(NorroTor.BL.Core.BLManager.AppData ?? Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "backup");
        ClearFolder(path);
        btn_backup.Enabled = false;
    }

    /// -----------------------------------------------------------------------------
    /// <summary>
    /// Событие при нажатии на кнопку очистить.
    /// </summary>
    /// <param name="sender">Отправитель.</param>
    /// <param name="e">Аргументы.</param>
    /// -----------------------------------------------------------------------------
    private void btn_restore_Click(object sender, EventArgs e)
    {
        string path = System.IO.Path.Combine(NorroTor.BL.Core.BLManager.AppData ?? Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "backup", "restore");
        ClearFolder(path);
        btn_restore.Enabled = false;
    }

    /// -----------------------------------------------------------------------------
    /// <summary>
    /// Частный метод очистки папки.
    /// </summary>
    /// -----------------------------------------------------------------------------
    private void ClearFolder(string path)
    {
        if (System.IO.Directory.Exists(path))
        {
            try
            {
                System.IO.DirectoryInfo directory = new System.IO.DirectoryInfo(path);

                foreach (System.IO.FileInfo file in directory.GetFiles())
                {
                    file.Delete();
                }

                foreach (System.IO.DirectoryInfo subDirectory in directory.GetDirectories())
                {
                    subDirectory.Delete(true);
                }
            }
            catch (Exception ex)
            {
                NorroTor.Core.Helpers.Log.Add(ex, NorroTor.Core.Helpers.Log.LogLevel.Error);
            }
        }
    }

    private void btn_licence_Click(object sender, EventArgs e)
    {
        string path_execute = System.IO.Path.Combine(NorroTor.Core.Helpers.Application.StartupPath, "maintenance", "licencemanager.exe");
        string path_execute_old = System.IO.Path.Combine(NorroTor.Core.Helpers.Application.StartupPath, "maintenance", "licencemanager_old.exe");

        if (System.IO.File.Exists(path_execute))
        {
            System.Diagnostics.Process.Start(path_execute);
        }
        else
        {
            if (System.IO.File.Exists(path_execute_old))
            {
                System.Diagnostics.Process.Start(path_execute_old);
            }
        }
    }
    #endregion

    #region Добавленные обработчики

    /// -----------------------------------------------------------------------------
    /// <summary>
    /// Освобождает компоненты формы.
    /// </summary>
    /// <param name="disposing"></param>
    /// -----------------------------------------------------------------------------
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #endregion

    #region Designer generated code

    /// -----------------------------------------------------------------------------
    /// <summary>
    /// Метод InitializeComponent обеспечивает поддержку конструктора - не следует 
    /// изменять содержимое этого метода с помощью редактора кода.
    /// </summary>
    /// -----------------------------------------------------------------------------
    private void InitializeComponent()
    {
        this.property_grid = new System.Windows.Forms.PropertyGrid();
        this.btn_backup = new RoundedButton();
        this.btn_restore = new RoundedButton();
        this.label_licence = new System.Windows.Forms.Label();
        this.btn_erase = new RoundedButton();
        this.SuspendLayout();
        // 
        // property_grid
        // 
        this.property_grid.CanShowVisualStyleGlyphs = false;
        this.property_grid.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.property_grid.HelpVisible = false;
        this.property_grid.Location = new System.Drawing.Point(20, 17);
        this.property_grid.Margin = new System.Windows.Forms.Padding(20);
        this.property_grid.Name = "property_grid";
        this.property_grid.PropertySort = System.Windows.Forms.PropertySort.Categorized;
        this.property_grid.Size = new System.Drawing.Size(577, 313);
        this.property_grid.TabIndex = 1;
        this.property_grid.ToolbarVisible = false;
        // 
        // btn_backup
        // 
        this.btn_backup.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btn_backup.ButtonImage = null;
        this.btn_backup.Dimmed = false;
        this.btn_backup.Location = new System.Drawing.Point(20, 342);
        this.btn_backup.Name = "btn_backup";
        this.btn_backup.Size = new System.Drawing.Size(160, 31);
        this.btn_backup.TabIndex = 2;
        this.btn_backup.Text = "Clear backup";
        this.btn_backup.UseVisualStyleBackColor = true;
        this.btn_backup.Click += new System.EventHandler(this.btn_backup_Click);
        // 
        // btn_restore
        // 
        this.btn_restore.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btn_restore.ButtonImage = null;
        this.btn_restore.Dimmed = false;
        this.btn_restore.Location = new System.Drawing.Point(231, 342);
        this.btn_restore.Name = "btn_restore";
        this.btn_restore.Size = new System.Drawing.Size(160, 31);
        this.btn_restore.TabIndex = 3;
        this.btn_restore.Text = "Clear restore";
        this.btn_restore.UseVisualStyleBackColor = true;
        this.btn_restore.Click += new System.EventHandler(this.btn_restore_Click);
        // 
        // label_licence
        // 
        this.label_licence.AutoSize = true;
        this.label_licence.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_licence.Location = new System.Drawing.Point(71, 391);
        this.label_licence.Name = "label_licence";
        this.label_licence.Size = new System.Drawing.Size(0, 20);
        this.label_licence.TabIndex = 4;
        // 
        // btn_erase
        // 
        this.btn_erase.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btn_erase.ButtonImage = null;
        this.btn_erase.Dimmed = false;
        this.btn_erase.Location = new System.Drawing.Point(437, 342);
        this.btn_erase.Name = "btn_erase";
        this.btn_erase.Size = new System.Drawing.Size(160, 31);
        this.btn_erase.TabIndex = 5;
        this.btn_erase.Text = "Erase licence";
        this.btn_erase.UseVisualStyleBackColor = true;
        this.btn_erase.Click += new System.EventHandler(this.btn_licence_Click);
        // 
        // DiagnosticsForm
        // 
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
        this.ClientSize = new System.Drawing.Size(617, 384);
        this.Controls.Add(this.btn_erase);
        this.Controls.Add(this.label_licence);
        this.Controls.Add(this.btn_restore);
        this.Controls.Add(this.btn_backup);
        this.Controls.Add(this.property_grid);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "Junk_DebugConfigurationDialog";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.Text = "Junk: DEBUG";
        this.Load += new System.EventHandler(this.DiagnosticsForm_Load);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
    #endregion
}
