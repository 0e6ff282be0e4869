/// <summary>
/// Pane para exportar o importar la plantilla que se está usando
/// </summary>
public sealed class TemplateImportExportPane : PaneHostControl {
	private System.ComponentModel.IContainer components;
	private RadioLabel ZipOption;
	private UnderlineLabel label1;
	private SeparatorLabel separator1;
	private DynamicFieldControl fileSelector;
	private DynamicFieldControl importFileSelector;
	private RadioLabel OptionImport;
	private UnderlineLabel label6;
	private SeparatorLabel separator2;
	private SeparatorLabel label4;
	private RadioLabel SubOptionCurrentBreakPoints;
	private RadioLabel SubOptionBreakPoints;
	private RadioLabel SubOptionKeep;
	private UnderlineLabel label3;
	private RadioLabel SubOptionMerge;
	private UnderlineLabel label5;
	private RadioLabel SubOptionReplace;
	private UnderlineLabel label7;
	private SeparatorLabel label2;
	private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
	private System.Windows.Forms.Panel panel1;

	public TemplateImportExportPane() {
		InitializeComponent();

		// Localization runs after InitializeComponent so that every child control already exists
		// when the localizer walks the Controls collection.
		ControlLocalizer.LocalizeControls(this.Controls, StringResolver.GetString(1999213115));
	}

	public override NorroTor.UI.PaneEnum GetActivePane() { return NorroTor.UI.PaneEnum.TemplateChange; }

	/// <summary>
	/// Runs when the pane becomes active; it calls the base step first and only then marks the
	/// draft state and resets the export path.
	/// </summary>
	public override void MoveNext() {
		base.MoveNext();

		SetIsDraft(true);
		// Each time the pane is entered, the export path is reset to its default, in the user's
		// documents.
		fileSelector.FilePath = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments), StringResolver.GetString(1999213267));
	}

	public override NorroTor.UI.PaneEnum GetPreviousPane() { return NorroTor.UI.PaneEnum.TemplateStyles; }
	/// <summary>
	/// Previous and next both lead back to TemplateStyles, so this pane is a side trip that returns
	/// to the styles pane.
	/// </summary>
	public override NorroTor.UI.PaneEnum GetNextPane() { return NorroTor.UI.PaneEnum.TemplateStyles; }

	/// <summary>
	/// Does the export or import only on a Finish request; any other navigation goes straight to
	/// the base validation. If neither option is checked, Finish also falls through to the base
	/// call at the end.
	/// </summary>
	public override bool ValidateRequest(PaneManager.PaneNavigation request) {
		if (request != PaneManager.PaneNavigation.Finish)
			return base.ValidateRequest(request);

		if (ZipOption.Checked) {
			//comprobamos si no esta la extensión puesta, en cuyo caso se la ponemos
			if (!this.fileSelector.FilePath.EndsWith(StringResolver.GetString(1998649716)))
				this.fileSelector.FilePath += StringResolver.GetString(1998649716);

			// Read after the extension check so the existence test, directory creation and export
			// all use the same final path.
			string aCompleteFileName = this.fileSelector.FilePath;

			//comprobamos si el fichero existe y avisamos de los problemas
			if (System.IO.File.Exists(aCompleteFileName))
				if (ImageHelpers.ShowMessage(aCompleteFileName + System.Environment.NewLine + System.Environment.NewLine + ControlLocalizer.Translate(StringResolver.GetString(1998672043), StringResolver.GetString(1999213186), false), System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Cancel)
					return false;

			//primero intentamos crear el directorio
			try {
				// Missing folders are created before the save and export, so the export writes
				// into an existing directory; any failure here is shown to the user and stops the
				// export.
				string aDirectory = System.IO.Path.GetDirectoryName(aCompleteFileName);
				if (!System.IO.Directory.Exists(aDirectory))
					System.IO.Directory.CreateDirectory(aDirectory);
			}
			catch (System.Exception e) {
				ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998636073)) + System.Environment.NewLine + StringResolver.GetString(1998649586) + e.Message + StringResolver.GetString(1998640563), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);

				return false;
			}

			// A clone of the project's model is saved, not the live model, so the project's own
			// template is left unchanged by the export.
			NorroTor.BL.Project.Templates.Properties.Template aModel = NorroTor.BL.Core.Providers.ProjectProvider.Project.Model.Clone() as NorroTor.BL.Project.Templates.Properties.Template;

			NorroTor.BL.Core.Libraries.TemplateMetadata aPackage = null;

			try {
				//Creamos una nueva plantilla con los datos actuales
				aPackage = GetBusinessManager().Templates.SaveTemplate(ControlLocalizer.Translate(StringResolver.GetString(1999212891)), string.Empty, aModel);
			}
			catch (System.Exception e) {
				ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998636073)) + System.Environment.NewLine + StringResolver.GetString(1998649586) + e.Message + StringResolver.GetString(1998640563), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);

				return false;
			}
			finally {
				// Sources are stripped from the clone in finally, so this runs whether
				// SaveTemplate succeeds or throws.
				aModel.RemoveSources();
			}

			try {
				//Exportamos la plantilla que estamos utilizando
				GetBusinessManager().Templates.Export(aPackage.ID, aCompleteFileName);
			}
			catch (NorroTor.BL.Core.Libraries.TemplateNotFoundException) {
				// A TemplateNotFoundException gets one more line of text than the general failure
				// message below.
				ImageHelpers.ShowMessage(aCompleteFileName + System.Environment.NewLine + System.Environment.NewLine + ControlLocalizer.Translate(StringResolver.GetString(1998634917)) + System.Environment.NewLine + StringResolver.GetString(1999212916), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);

				return false;
			}
			catch {
				ImageHelpers.ShowMessage(aCompleteFileName + System.Environment.NewLine + System.Environment.NewLine + ControlLocalizer.Translate(StringResolver.GetString(1998634917)), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);

				return false;
			}

			try {
				// Removing the temporary package is best effort; a failure is ignored so the final
				// message is still shown.
				GetBusinessManager().Templates.Remove(aPackage.ID);
			}
			catch { }

			ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998672381), StringResolver.GetString(1999212826), false), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);

			// The export branch returns false even after a successful export, so Finish keeps the
			// user on this pane.
			return false;
		}
		else if (OptionImport.Checked) {
			string aFileName = this.importFileSelector.FilePath;
			NorroTor.BL.Core.Libraries.TemplateMetadata aPackage = null;

			//1- Cargamos el archivo en la lista de plantillas
			try {
				// The null is cast to SourcesManager so the call binds to a parameter of that
				// type.
				aPackage = GetBusinessManager().Templates.Import(aFileName, ControlLocalizer.Translate(StringResolver.GetString(1998586552)), (NorroTor.BL.Core.FileCreation.Sources.SourcesManager)null);
			}
			catch (NorroTor.BL.Core.Libraries.IWTFileNotValidException) {
				ImageHelpers.ShowMessage(aFileName + System.Environment.NewLine + System.Environment.NewLine + ControlLocalizer.Translate(StringResolver.GetString(1998632679)), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);

				return false;
			}
			catch (NorroTor.BL.Core.Libraries.TemplateVersionException e) {
				// A version mismatch uses the same message as an invalid file, plus the version
				// taken from the exception.
				ImageHelpers.ShowMessage(aFileName + System.Environment.NewLine + System.Environment.NewLine + ControlLocalizer.Translate(StringResolver.GetString(1998632679)) + System.Environment.NewLine + StringResolver.GetString(1999212992) + e.GetVersion() + StringResolver.GetString(1998640563), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);

				return false;
			}
			catch (System.Exception) {
				ImageHelpers.ShowMessage(aFileName + System.Environment.NewLine + System.Environment.NewLine + ControlLocalizer.Translate(StringResolver.GetString(1998632679)), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);

				return false;
			}

			//2- Cargamos los cambios en el proyecto y actualizamos el modelo
			try {
				NorroTor.BL.Project.Templates.Properties.Template aModel = aPackage.GetTemplate(false, false);

				// Breakpoints come from the imported file only when SubOptionBreakPoints is
				// checked; otherwise the project's current breakpoints are kept.
				NorroTor.BL.Project.Templates.Properties.Template.BreakPointsMergeType aBreakPoints = this.SubOptionBreakPoints.Checked ? NorroTor.BL.Project.Templates.Properties.Template.BreakPointsMergeType.UsingExternalBreakPoints : NorroTor.BL.Project.Templates.Properties.Template.BreakPointsMergeType.UsingCurrentBreakPoints;
				// Replace maps to UsingExternalObjects and Merge to MergeObjects; when neither is
				// checked, which is the SubOptionKeep case, UsingCurrentObjects is used.
				NorroTor.BL.Project.Templates.Properties.Template.ObjectsMergeType aObjectsMerge = (this.SubOptionReplace.Checked ? NorroTor.BL.Project.Templates.Properties.Template.ObjectsMergeType.UsingExternalObjects : (this.SubOptionMerge.Checked ? NorroTor.BL.Project.Templates.Properties.Template.ObjectsMergeType.MergeObjects : NorroTor.BL.Project.Templates.Properties.Template.ObjectsMergeType.UsingCurrentObjects));

				NorroTor.BL.Core.Providers.ProjectProvider.Project.SetModel(aModel, aBreakPoints, aObjectsMerge);

				// Runs after SetModel so that Model.ID is the ID of the merged model; RebuildModel
				// comes after the ID is updated.
				NorroTor.BL.Core.Providers.ProjectProvider.Project.ModelID = NorroTor.BL.Core.Providers.ProjectProvider.Project.Model.ID;
				NorroTor.BL.Core.Providers.ProjectProvider.Project.RebuildModel();
			}
			catch {
				// Any failure while applying the imported model shows the same message as an
				// unreadable file and leaves the user on the pane.
				ImageHelpers.ShowMessage(aFileName + System.Environment.NewLine + System.Environment.NewLine + ControlLocalizer.Translate(StringResolver.GetString(1998632679)), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);

				return false;
			}

			//removemos el paquete cargado, ya no lo necesitamos
			try {
				// The imported package is removed only after its template has been applied to the
				// project; a failed removal is ignored and validation goes on.
				GetBusinessManager().Templates.Remove(aPackage.ID);
			}
			catch { }
		}

		// Only the import branch reaches this line after doing its work, so a successful import
		// continues with the base Finish handling.
		return base.ValidateRequest(request);
	}
	/// <summary>
	/// Wired to clicks on both ZipOption and OptionImport. It enables the export path only for
	/// export, and enables panel1 (the import file, breakpoint and object choices) only for import.
	/// This matches the designer start state, where ZipOption is checked and panel1 is disabled.
	/// </summary>
	private void OnOptionChanged(object sender, System.EventArgs e) {
		this.fileSelector.Enabled = this.ZipOption.Checked;
		this.panel1.Enabled = this.OptionImport.Checked;
	}

	/// <summary>
	/// The components container holds the UnderlineLabel instances created with it, so disposing it
	/// releases them along with the pane.
	/// </summary>
	protected override void Dispose(bool disposing) {
		if (disposing && (this.components != null)) {
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	#region Código generado por el Diseñador de componentes

	/// <summary>
	/// Método necesario para admitir el Diseñador. No se puede modificar
	/// el contenido del método con el editor de código.
	/// </summary>
	private void InitializeComponent() {
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TemplateImportExportPane));
		this.ZipOption = new RadioLabel();
		this.label1 = new UnderlineLabel(this.components);
		this.separator1 = new SeparatorLabel();
		this.fileSelector = new DynamicFieldControl();
		this.importFileSelector = new DynamicFieldControl();
		this.OptionImport = new RadioLabel();
		this.label6 = new UnderlineLabel(this.components);
		this.separator2 = new SeparatorLabel();
		this.label4 = new SeparatorLabel();
		this.SubOptionCurrentBreakPoints = new RadioLabel();
		this.SubOptionBreakPoints = new RadioLabel();
		this.SubOptionKeep = new RadioLabel();
		this.label3 = new UnderlineLabel(this.components);
		this.SubOptionMerge = new RadioLabel();
		this.label5 = new UnderlineLabel(this.components);
		this.SubOptionReplace = new RadioLabel();
		this.label7 = new UnderlineLabel(this.components);
		this.label2 = new SeparatorLabel();
		this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
		this.panel1 = new System.Windows.Forms.Panel();
		this.tableLayoutPanel1.SuspendLayout();
		this.panel1.SuspendLayout();
		this.SuspendLayout();
		// 
		// Caption
		// 
		this.Caption.Location = new System.Drawing.Point(958, 12);
		// 
		// StatusLabel
		// 
		this.StatusLabel.Location = new System.Drawing.Point(958, 29);
		// 
		// ZipOption
		// 
		this.ZipOption.SetAutoScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
		this.ZipOption.AutoSize = true;
		this.ZipOption.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
		this.ZipOption.Checked = true;
		this.ZipOption.LabelFont = new System.Drawing.Font(StringResolver.GetString(1998642436), 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.ZipOption.Location = new System.Drawing.Point(25, 20);
		this.ZipOption.OuterMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
		this.ZipOption.Name = StringResolver.GetString(1999213008);
		this.ZipOption.Size = new System.Drawing.Size(105, 23);
		this.ZipOption.TabIndex = 3;
		this.ZipOption.TabStop = true;
		this.ZipOption.Text = StringResolver.GetString(1999213008);
		this.ZipOption.AddClickListener(new System.EventHandler(this.OnOptionChanged));
		// 
		// label1
		// 
		this.label1.AutoSize = true;
		this.label1.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.label1.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
		this.label1.Location = new System.Drawing.Point(52, 54);
		this.label1.Name = StringResolver.GetString(1998695495);
		this.label1.Size = new System.Drawing.Size(60, 17);
		this.label1.TabIndex = 5;
		this.label1.Text = StringResolver.GetString(1998695495);
		// 
		// separator1
		// 
		this.separator1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.separator1.BackColor = System.Drawing.Color.Transparent;
		this.separator1.LineDashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
		this.separator1.TextColor = System.Drawing.Color.FromArgb(68, 68, 68);
		this.separator1.Location = new System.Drawing.Point(52, 42);
		this.separator1.LineMargin = new System.Windows.Forms.Padding(0, 10, 20, 0);
		this.separator1.Name = StringResolver.GetString(1998639599);
		this.separator1.Size = new System.Drawing.Size(996, 16);
		this.separator1.TabIndex = 4;
		this.separator1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// fileSelector
		// 
		this.fileSelector.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.fileSelector.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this.fileSelector.IconSide = DynamicFieldControl.FieldState.Right;
		this.fileSelector.FontLabelText = null;
		this.fileSelector.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.fileSelector.InputKind = DynamicFieldControl.EditorKind.SaveFile;
		this.fileSelector.DropDownItems = (System.Collections.Generic.List<string>)resources.GetObject(StringResolver.GetString(1999213024));
		this.fileSelector.Location = new System.Drawing.Point(55, 82);
		this.fileSelector.Margin = new System.Windows.Forms.Padding(0, 8, 0, 20);
		this.fileSelector.Name = StringResolver.GetString(1999213050);
		this.fileSelector.Size = new System.Drawing.Size(715, 30);
		this.fileSelector.TabIndex = 6;
		// 
		// importFileSelector
		// 
		this.importFileSelector.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.importFileSelector.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this.importFileSelector.IconSide = DynamicFieldControl.FieldState.Right;
		this.importFileSelector.FontLabelText = null;
		this.importFileSelector.FileFilter = StringResolver.GetString(1999212938);
		this.importFileSelector.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.importFileSelector.InputKind = DynamicFieldControl.EditorKind.OpenFile;
		this.importFileSelector.DropDownItems = (System.Collections.Generic.List<string>)resources.GetObject(StringResolver.GetString(1999212950));
		this.importFileSelector.Location = new System.Drawing.Point(2, 3);
		this.importFileSelector.Margin = new System.Windows.Forms.Padding(0, 8, 0, 20);
		this.importFileSelector.Name = StringResolver.GetString(1999212968);
		this.importFileSelector.Size = new System.Drawing.Size(715, 30);
		this.importFileSelector.TabIndex = 10;
		// 
		// OptionImport
		// 
		this.OptionImport.SetAutoScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
		this.OptionImport.AutoSize = true;
		this.OptionImport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
		this.OptionImport.LabelFont = new System.Drawing.Font(StringResolver.GetString(1998642436), 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.OptionImport.Location = new System.Drawing.Point(25, 129);
		this.OptionImport.OuterMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
		this.OptionImport.Name = StringResolver.GetString(1999212984);
		this.OptionImport.Size = new System.Drawing.Size(108, 23);
		this.OptionImport.TabIndex = 7;
		this.OptionImport.TabStop = true;
		this.OptionImport.Text = StringResolver.GetString(1999212984);
		this.OptionImport.AddClickListener(new System.EventHandler(this.OnOptionChanged));
		// 
		// label6
		// 
		this.label6.AutoSize = true;
		this.label6.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.label6.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
		this.label6.Location = new System.Drawing.Point(52, 163);
		this.label6.Name = StringResolver.GetString(1998695863);
		this.label6.Size = new System.Drawing.Size(61, 17);
		this.label6.TabIndex = 9;
		this.label6.Text = StringResolver.GetString(1998695863);
		// 
		// separator2
		// 
		this.separator2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.separator2.BackColor = System.Drawing.Color.Transparent;
		this.separator2.LineDashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
		this.separator2.TextColor = System.Drawing.Color.FromArgb(68, 68, 68);
		this.separator2.Location = new System.Drawing.Point(52, 151);
		this.separator2.LineMargin = new System.Windows.Forms.Padding(0, 10, 20, 0);
		this.separator2.Name = StringResolver.GetString(1998672135);
		this.separator2.Size = new System.Drawing.Size(996, 16);
		this.separator2.TabIndex = 8;
		this.separator2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// label4
		// 
		this.label4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.label4.TextColor = System.Drawing.Color.FromArgb(68, 68, 68);
		this.label4.Location = new System.Drawing.Point(0, 46);
		this.label4.Name = StringResolver.GetString(1998675369);
		this.label4.Size = new System.Drawing.Size(709, 20);
		this.label4.TabIndex = 11;
		this.label4.Text = StringResolver.GetString(1999212616);
		this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// SubOptionCurrentBreakPoints
		// 
		this.SubOptionCurrentBreakPoints.SetAutoScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
		this.SubOptionCurrentBreakPoints.AutoSize = true;
		this.SubOptionCurrentBreakPoints.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
		this.SubOptionCurrentBreakPoints.Checked = true;
		this.SubOptionCurrentBreakPoints.Location = new System.Drawing.Point(2, 75);
		this.SubOptionCurrentBreakPoints.OuterMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
		this.SubOptionCurrentBreakPoints.Name = StringResolver.GetString(1999212637);
		this.SubOptionCurrentBreakPoints.Size = new System.Drawing.Size(214, 20);
		this.SubOptionCurrentBreakPoints.TabIndex = 12;
		this.SubOptionCurrentBreakPoints.Text = StringResolver.GetString(1999212637);
		// 
		// SubOptionBreakPoints
		// 
		this.SubOptionBreakPoints.SetAutoScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
		this.SubOptionBreakPoints.AutoSize = true;
		this.SubOptionBreakPoints.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
		this.SubOptionBreakPoints.Location = new System.Drawing.Point(2, 104);
		this.SubOptionBreakPoints.OuterMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
		this.SubOptionBreakPoints.Name = StringResolver.GetString(1999212669);
		this.SubOptionBreakPoints.Size = new System.Drawing.Size(198, 20);
		this.SubOptionBreakPoints.TabIndex = 13;
		this.SubOptionBreakPoints.Text = StringResolver.GetString(1999212669);
		// 
		// SubOptionKeep
		// 
		this.SubOptionKeep.SetAutoScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
		this.SubOptionKeep.AutoSize = true;
		this.SubOptionKeep.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
		this.SubOptionKeep.Dock = System.Windows.Forms.DockStyle.Fill;
		this.SubOptionKeep.Location = new System.Drawing.Point(662, 0);
		this.SubOptionKeep.OuterMargin = new System.Windows.Forms.Padding(0, 0, 10, 0);
		this.SubOptionKeep.Name = StringResolver.GetString(1999212572);
		this.SubOptionKeep.Size = new System.Drawing.Size(321, 20);
		this.SubOptionKeep.TabIndex = 4;
		this.SubOptionKeep.Text = StringResolver.GetString(1999212572);
		// 
		// label3
		// 
		this.label3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
		this.label3.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9F);
		this.label3.Image = (System.Drawing.Image)resources.GetObject(StringResolver.GetString(1999212596));
		this.label3.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
		this.label3.Location = new System.Drawing.Point(687, 35);
		this.label3.Margin = new System.Windows.Forms.Padding(25, 15, 0, 20);
		this.label3.Name = StringResolver.GetString(1999212745);
		this.label3.Size = new System.Drawing.Size(250, 110);
		this.label3.TabIndex = 5;
		// 
		// SubOptionMerge
		// 
		this.SubOptionMerge.SetAutoScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
		this.SubOptionMerge.AutoSize = true;
		this.SubOptionMerge.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
		this.SubOptionMerge.Checked = true;
		this.SubOptionMerge.Dock = System.Windows.Forms.DockStyle.Fill;
		this.SubOptionMerge.Location = new System.Drawing.Point(0, 0);
		this.SubOptionMerge.OuterMargin = new System.Windows.Forms.Padding(0, 0, 10, 0);
		this.SubOptionMerge.Name = StringResolver.GetString(1999212760);
		this.SubOptionMerge.Size = new System.Drawing.Size(321, 20);
		this.SubOptionMerge.TabIndex = 0;
		this.SubOptionMerge.Text = StringResolver.GetString(1999212760);
		// 
		// label5
		// 
		this.label5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
		this.label5.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9F);
		this.label5.Image = (System.Drawing.Image)resources.GetObject(StringResolver.GetString(1999212788));
		this.label5.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
		this.label5.Location = new System.Drawing.Point(25, 35);
		this.label5.Margin = new System.Windows.Forms.Padding(25, 15, 0, 20);
		this.label5.Name = StringResolver.GetString(1999212681);
		this.label5.Size = new System.Drawing.Size(249, 110);
		this.label5.TabIndex = 1;
		// 
		// SubOptionReplace
		// 
		this.SubOptionReplace.SetAutoScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
		this.SubOptionReplace.AutoSize = true;
		this.SubOptionReplace.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
		this.SubOptionReplace.Dock = System.Windows.Forms.DockStyle.Fill;
		this.SubOptionReplace.Location = new System.Drawing.Point(331, 0);
		this.SubOptionReplace.OuterMargin = new System.Windows.Forms.Padding(0, 0, 10, 0);
		this.SubOptionReplace.Name = StringResolver.GetString(1999212696);
		this.SubOptionReplace.Size = new System.Drawing.Size(321, 20);
		this.SubOptionReplace.TabIndex = 2;
		this.SubOptionReplace.Text = StringResolver.GetString(1999212696);
		// 
		// label7
		// 
		this.label7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
		this.label7.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9F);
		this.label7.Image = (System.Drawing.Image)resources.GetObject(StringResolver.GetString(1999212727));
		this.label7.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
		this.label7.Location = new System.Drawing.Point(356, 35);
		this.label7.Margin = new System.Windows.Forms.Padding(25, 15, 0, 20);
		this.label7.Name = StringResolver.GetString(1999212360);
		this.label7.Size = new System.Drawing.Size(249, 110);
		this.label7.TabIndex = 3;
		// 
		// label2
		// 
		this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.label2.TextColor = System.Drawing.Color.FromArgb(68, 68, 68);
		this.label2.Location = new System.Drawing.Point(-1, 136);
		this.label2.Name = StringResolver.GetString(1999212379);
		this.label2.Size = new System.Drawing.Size(996, 20);
		this.label2.TabIndex = 14;
		this.label2.Text = StringResolver.GetString(1999212392);
		this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// tableLayoutPanel1
		// 
		this.tableLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.tableLayoutPanel1.ColumnCount = 3;
		this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
		this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
		this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
		this.tableLayoutPanel1.Controls.Add(this.SubOptionReplace, 1, 0);
		this.tableLayoutPanel1.Controls.Add(this.SubOptionKeep, 2, 0);
		this.tableLayoutPanel1.Controls.Add(this.SubOptionMerge, 0, 0);
		this.tableLayoutPanel1.Controls.Add(this.label7, 1, 1);
		this.tableLayoutPanel1.Controls.Add(this.label5, 0, 1);
		this.tableLayoutPanel1.Controls.Add(this.label3, 2, 1);
		this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 165);
		this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(20, 10, 20, 20);
		this.tableLayoutPanel1.MaximumSize = new System.Drawing.Size(1200, 600);
		this.tableLayoutPanel1.Name = StringResolver.GetString(1999212409);
		this.tableLayoutPanel1.RowCount = 2;
		this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tableLayoutPanel1.Size = new System.Drawing.Size(993, 244);
		this.tableLayoutPanel1.TabIndex = 35;
		// 
		// panel1
		// 
		this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.panel1.Controls.Add(this.SubOptionCurrentBreakPoints);
		this.panel1.Controls.Add(this.SubOptionBreakPoints);
		this.panel1.Controls.Add(this.importFileSelector);
		this.panel1.Controls.Add(this.label4);
		this.panel1.Controls.Add(this.tableLayoutPanel1);
		this.panel1.Controls.Add(this.label2);
		this.panel1.Enabled = false;
		this.panel1.Location = new System.Drawing.Point(53, 188);
		this.panel1.Name = StringResolver.GetString(1999212302);
		this.panel1.Size = new System.Drawing.Size(995, 409);
		this.panel1.TabIndex = 36;
		// 
		// TemplateImportExportPane
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.Controls.Add(this.OptionImport);
		this.Controls.Add(this.label6);
		this.Controls.Add(this.fileSelector);
		this.Controls.Add(this.ZipOption);
		this.Controls.Add(this.label1);
		this.Controls.Add(this.separator1);
		this.Controls.Add(this.panel1);
		this.Controls.Add(this.separator2);
		this.Name = StringResolver.GetString(1999212318);
		this.Size = new System.Drawing.Size(1068, 597);
		this.Controls.SetChildIndex(this.separator2, 0);
		this.Controls.SetChildIndex(this.StatusLabel, 0);
		this.Controls.SetChildIndex(this.panel1, 0);
		this.Controls.SetChildIndex(this.separator1, 0);
		this.Controls.SetChildIndex(this.label1, 0);
		this.Controls.SetChildIndex(this.ZipOption, 0);
		this.Controls.SetChildIndex(this.fileSelector, 0);
		this.Controls.SetChildIndex(this.label6, 0);
		this.Controls.SetChildIndex(this.OptionImport, 0);
		this.Controls.SetChildIndex(this.Caption, 0);
		this.tableLayoutPanel1.ResumeLayout(false);
		this.tableLayoutPanel1.PerformLayout();
		this.panel1.ResumeLayout(false);
		this.panel1.PerformLayout();
		this.ResumeLayout(false);
		this.PerformLayout();

	}
	#endregion
}
