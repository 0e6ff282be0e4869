/*
 * Edits one ObjectImage model through a tabbed WinForms pane: MovePrevious copies the model into
 * the controls, and CanClose writes the controls back. FillPreview draws a scaled ImageMagick
 * preview of the chosen local file or URL. MoveNext must fill the dropdowns first, because the
 * load and save code cast each dropdown position straight to or from an enum value. Mouse-over
 * effects are edited through a cache, m_MouseOverEffects, with one slot per MouseOverEffectsType.
 * The editor controls for the selected type are rebuilt on each selection, and m_mouseOverIndex
 * records which type they belong to. While m_isLoading is set, preview rendering and cache updates
 * are skipped.
 */
using System;
using System.Windows.Forms;
using NorroTor.BL.Core.FileCreation.Sources;
using NorroTor.BL.Project.Common;
using NorroTor.BL.Project.Objects;

#region Pane

/// <summary>
/// Structural pane of <see cref="ObjectImage"/> type 
/// </summary>
public sealed class ObjectImagePane : ImageObjectEditor
{
	#region Constructor

	/// <summary>
	/// Builds the designer controls first, so the localizer that follows has a populated Controls
	/// tree to walk; the status label text is then set from a translated resolved key.
	/// </summary>
	public ObjectImagePane()
	{
		InitializeComponent();
		ControlLocalizer.LocalizeControls(this.Controls, StringResolver.GetString(1998770806));

		StatusLabel.Text = ControlLocalizer.Translate(StringResolver.GetString(1998770692));
	}

	#endregion

	#region XPane Members

	/// <summary>
	/// Reports this pane to the pane framework as PaneEnum.ObjectImage.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	public override NorroTor.UI.PaneEnum GetActivePane()
	{
		return NorroTor.UI.PaneEnum.ObjectImage;
	}

	/// <summary>
	/// Fills the dropdown lists after base navigation. Each list is built so that position i
	/// corresponds to enum value i. MovePrevious and CanClose depend on this when they cast
	/// DropDownIndex to and from DisplayOptions, ResampleMethod, MovementType and
	/// MouseOverEffectsType.
	/// </summary>
	public override void MoveNext()
	{
		base.MoveNext();

		_cbDisplay.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998770725)));
		_cbDisplay.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998770893)));
		_cbDisplay.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998770939)));

		// Adds one action entry per MovementType name, keyed by a resolved prefix plus the index;
		// with three names the keys end in 0, 1 and 2.
		for (int i = 0; i < Enum.GetNames(typeof(MovementType)).Length; ++i)
			_cbAction.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998770851) + i.ToString()));

		_cbResampling.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998770498)));
		_cbResampling.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998770539)));
		_cbResampling.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998770448)));

		// Position 0 of the mouse-over list is a fixed entry with its own key, and it matches the
		// slot in which no effect editor is built.
		_cbMouseOver.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998770488)));
		// Starts at 1 because position 0 was added above, so N enum values give N entries in
		// total, the same length as m_MouseOverEffects. Each key ends with the enum member name of
		// value i.
		for (int i = 1; i < Enum.GetValues(typeof(MouseOverEffectsType)).Length; ++i)
			_cbMouseOver.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998770662) + ((MouseOverEffectsType)i).ToString()));

		// Reorders z-order so the tab buttons stay above the layouts. The settings and description
		// tabs get the settings tab's normal image as their checked image, so checking them does
		// not change their picture.
		_layoutMain.SendToBack();
		_btnEdit.SendToBack();
		_tabSettings.Mode = _tabDescription.Mode = ImageButton.ButtonState.Normal;
		_tabSettings.CheckedImage = _tabDescription.CheckedImage = _tabSettings.NormalImage;
	}

	/// <summary>
	/// Loads the model into the controls. m_isLoading is raised for the whole copy so that any
	/// handler triggered by these assignments skips FillPreview and _UpdatePropertiesFromPane.
	/// After the copy, the preview is drawn once.
	/// </summary>
	public override void MovePrevious()
	{
		base.MovePrevious();

		m_isLoading = true;
		// Resolves the stored source id against the current project's sources, so the picker shows
		// the project's source object for that id.
		_imagePicker.SelectedSource = GetBusinessManager().CurrentProject.Sources.GetSourceByRef(GetValue().LocalFile.SourceId);
		_imagePicker.UrlPath = GetValue().InternetFile;
		// OriginType.Local maps to LocalPicture and every other origin to ExternalPicture;
		// CanClose applies the reverse mapping.
		_imagePicker.FileSelection = (GetValue().Source == OriginType.Local) ? DynamicFieldControl.SourceKind.LocalPicture : DynamicFieldControl.SourceKind.ExternalPicture;
		_imagePicker.Accessibility = GetValue().AccessibilityProps;
		_tbLink.LinkTarget = GetValue().Link;
		// Relies on MoveNext having added the display items; the enum value becomes the list
		// position directly.
		_cbDisplay.DropDownIndex = (int)GetValue().Display;
		_nudQuality.NumericValue = GetValue().Quality;
		_cbResampling.DropDownIndex = (int)GetValue().Resampling;
		_ctrlSize.Size = new Dimensions(GetValue().InternetFileSize, UnitType.Pixel);
		_chkProtection.Checked = GetValue().EnableProtection;
		_cbAction.DropDownIndex = (int)GetValue().Movement;
		// Remembers the loaded movement index, so a later action-change event carrying the same
		// index returns early without swapping the _nudHeight value.
		m_lastMovementIndex = _cbAction.DropDownIndex;

		// _nudHeight serves two model fields. Action positions 1 and 2 show Height; any other
		// position shows StartZoom. For example, Movement 2 loads Height, and Movement 0 loads
		// StartZoom.
		if (_cbAction.DropDownIndex == 1 || _cbAction.DropDownIndex == 2) _nudHeight.NumericValue = GetValue().Height;
		else _nudHeight.NumericValue = GetValue().StartZoom;

		_chkSlide.Checked = GetValue().EnableZoom;
		_chkSliderBar.Checked = GetValue().ZoomSlider;
		_chk3x3.Checked = GetValue().Navigator;
		_chkAutoZoom.Checked = GetValue().AutoMove;

		// A null effect selects position 0, and no cache slot is filled.
		if (GetValue().MouseOver == null)
		{
			_cbMouseOver.DropDownIndex = 0;
		}
		else
		{
			// The cache receives a clone of the model's effect in the slot for its type, so later
			// edits change the clone, and CanClose decides what goes back into the model.
			m_MouseOverEffects[(int)GetValue().MouseOver.Type] = (MouseOverEffect)GetValue().MouseOver.Clone();
			_cbMouseOver.DropDownIndex = (int)GetValue().MouseOver.Type;
		}

		_tbTitolo.RawText = GetValue().SitemapTitle;
		// The caption goes through two replacements with resolved strings before display: the
		// first removes one string, the second swaps another for a third. CanClose stores RawText
		// back as shown.
		_tbDescrizione.RawText = GetValue().SitemapCaption.Replace(StringResolver.GetString(1998622783), string.Empty).Replace(StringResolver.GetString(1998595999), StringResolver.GetString(1998770568));
		_tbLuogo.RawText = GetValue().SitemapLocation;

		// The flag is cleared before FillPreview, because FillPreview returns immediately while it
		// is set.
		m_isLoading = false;
		FillPreview();
	}

	/// <summary>
	/// Writes every control back into the model, then defers the close decision to the base pane.
	/// </summary>
	public override bool CanClose()
	{
		// File fields are rewritten only when the picker reports a source change. The local file
		// is updated and the picker reloads it by id; the URL and origin are then copied. Without
		// the flag, these model fields stay as they were.
		if (_imagePicker.GetSourceFlag())
		{
			GetValue().LocalFile.Update(_imagePicker.SelectedSource);
			_imagePicker.LoadSource(GetValue().LocalFile.SourceId, false);
			GetValue().InternetFile = _imagePicker.UrlPath;
			GetValue().Source = (_imagePicker.FileSelection == DynamicFieldControl.SourceKind.LocalPicture) ? OriginType.Local : OriginType.External;
		}
		// From here on, values are always copied back, whether or not the source changed.
		GetValue().AccessibilityProps = _imagePicker.Accessibility;
		GetValue().Link = _tbLink.LinkTarget;
		// Dropdown positions are cast straight to enum values, which mirrors the casts in
		// MovePrevious.
		GetValue().Display = (DisplayOptions)_cbDisplay.DropDownIndex;
		GetValue().Quality = (int)_nudQuality.NumericValue;
		GetValue().Resampling = (ResampleMethod)_cbResampling.DropDownIndex;
		GetValue().InternetFileSize = new System.Drawing.Size(_ctrlSize.Size.Width, _ctrlSize.Size.Height);

		GetValue().Movement = (MovementType)_cbAction.DropDownIndex;

		// Same split as in MovePrevious: positions 1 and 2 save _nudHeight into Height, and any
		// other position saves it into StartZoom.
		if (_cbAction.DropDownIndex == 1 || _cbAction.DropDownIndex == 2)
		{
			GetValue().Height = (int)_nudHeight.NumericValue;
		}
		else
		{
			GetValue().StartZoom = (int)_nudHeight.NumericValue;
		}

		GetValue().EnableZoom = _chkSlide.Checked;
		GetValue().ZoomSlider = _chkSliderBar.Checked;
		GetValue().Navigator = _chk3x3.Checked;
		GetValue().AutoMove = _chkAutoZoom.Checked;
		GetValue().EnableProtection = _chkProtection.Checked;

		// The image-overlay effect is edited on the model's own object rather than copied from the
		// cache. A new overlay replaces any other effect type. Alignment comes from
		// m_techControls[1], and the image is updated from m_techControls[0] only when its source
		// flag is set. This branch reads m_techControls[0] and [1], so it depends on the
		// image-type controls built by _cbMouseOver_SelectedIndexChanged.
		if (_cbMouseOver.DropDownIndex == (int)MouseOverEffectsType.Image)
		{
			if (!(GetValue().MouseOver is ImageOverlayMouseOverEffect))
				GetValue().MouseOver = new ImageOverlayMouseOverEffect();

			((ImageOverlayMouseOverEffect)GetValue().MouseOver).Alignment = m_techControls[1].HvAlignment;

			// After updating the overlay image, the picker reloads by the stored id, mirroring
			// what the main picker does above.
			if (m_techControls[0].GetSourceFlag())
			{
				((ImageOverlayMouseOverEffect)GetValue().MouseOver).Image.Update(m_techControls[0].SelectedSource);
				m_techControls[0].LoadSource(((ImageOverlayMouseOverEffect)GetValue().MouseOver).Image.SourceId, false);
			}
			// Also syncs the cached overlay from the controls, so switching types later starts
			// from the edited values.
			_UpdatePropertiesFromPane();
		}
		else
		{
			// The order here matters. The controls are first pushed into the cache, the old effect
			// releases its sources, and then a clone of the selected slot becomes the new effect.
			// An empty slot yields a null MouseOver.
			_UpdatePropertiesFromPane();
			if (GetValue().MouseOver != null) GetValue().MouseOver.RemoveSources();
			GetValue().MouseOver = m_MouseOverEffects[_cbMouseOver.DropDownIndex]?.Clone() as MouseOverEffect;
		}

		// Sitemap text is stored as typed, with no reverse of the replacements applied on load.
		GetValue().SitemapTitle = _tbTitolo.RawText;
		GetValue().SitemapCaption = _tbDescrizione.RawText;
		GetValue().SitemapLocation = _tbLuogo.RawText;

		return base.CanClose();
	}

	/// <summary>
	/// Re-reads the link from the model on activation, since the link can be written to the model
	/// outside the load path, for example by _btnDestination_Click.
	/// </summary>
	public override void Activate()
	{
		base.Activate();

		//aggiornamento dati del pane
		_tbLink.LinkTarget = GetValue().Link;
	}

	/// <summary>
	/// Releases the preview bitmap and asks every non-null cached effect to drop its sources before
	/// the base applies navigation.
	/// </summary>
	public override void ApplyChanges(PaneManager.PaneNavigation a)
	{
		if (_pbxPicture.Image != null)
		{
			_pbxPicture.Image.Dispose();
			_pbxPicture.Image = null;
		}

		foreach (MouseOverEffect mouseOver in m_MouseOverEffects)
			mouseOver?.RemoveSources();

		base.ApplyChanges(a);
	}

	#endregion

	#region Methods

	/// <summary>
	/// Renders the preview. It returns at once while loading. The edit button is enabled only for a
	/// local picture whose file extension differs from the one _imagePicker_ValueChanged treats as
	/// isSVG. The image is decoded (local file or URL), cropped by the editor settings, converted
	/// to 32-bit RGBA, fitted into _pbxPicture, filtered and fitted again, then shown. If there is
	/// no image, the picture box is hidden.
	/// </summary>
	private void FillPreview()
	{
		if (m_isLoading) return;
		Refresh();

		_btnEdit.Enabled = _imagePicker.FileSelection == DynamicFieldControl.SourceKind.LocalPicture && _imagePicker.SelectedSource != null && !string.Equals(System.IO.Path.GetExtension(_imagePicker.SelectedSource.FileName), StringResolver.GetString(1998643091));
		// The cursor stays AppStarting for the whole render and is reset to Default at the end.
		Cursor = Cursors.AppStarting;

		ObjectImage image = GetValue();
		ImageMagick.MagickImage thumbnail = null;
		System.Drawing.Size originalColorSize = new System.Drawing.Size();

		try
		{
			// Local branch. A file whose extension equals either of two resolved strings, with no
			// crop set (crop width or height is 0 or less), goes through the reduced decode. That
			// decode reports the full size through originalColorSize. Every other local file is
			// decoded at full size on a transparent background, and its own size becomes
			// originalColorSize.
			if (_imagePicker.FileSelection == DynamicFieldControl.SourceKind.LocalPicture && _imagePicker.SelectedSource != null)
			{
				var extension = System.IO.Path.GetExtension(_imagePicker.SelectedSource.OriginalPath).ToLower();
				// Use reduced decode for large JPEGs without crop -- avoids loading the full image into memory.
				// When there is a crop, the crop region may exceed the decoded pixels, so we must decode at full size.
				if ((string.Equals(extension, StringResolver.GetString(1998635506)) || string.Equals(extension, StringResolver.GetString(1998635513))) &&
					(image.ImageEditor.CropWidth <= 0 || image.ImageEditor.CropHeight <= 0))
				{
					thumbnail = NorroTor.BL.Project.Helpers.ImageMagickHelper.ReadJpegAtMinimumSize(_imagePicker.SelectedSource.RealPath,
						new System.Drawing.Size(_pbxPicture.Width, _pbxPicture.Height), ref originalColorSize);
				}
				else
				{
					ImageMagick.MagickReadSettings settings = new ImageMagick.MagickReadSettings()
					{
						BackgroundColor = ImageMagick.MagickColors.Transparent
					};
					thumbnail = NorroTor.BL.Project.Helpers.ImageMagickHelper.FromSource(_imagePicker.SelectedSource, settings);
					originalColorSize = new System.Drawing.Size((int)thumbnail.Width, (int)thumbnail.Height);
				}

				// Crop is skipped for the isSVG extension.
				if (!string.Equals(System.IO.Path.GetExtension(_imagePicker.SelectedSource.FileName), StringResolver.GetString(1998643091)))
				{
					// Applica il crop. L'imagine è stata ridimensionata ad una scala differente rispetto 
					// l'immagine originale (non riscalata), di conseguenza per il crop lavoro solo su scala ridotta.
					// Ad esempio, l'immagine può essere stata caricata ad 1920x1080px, ma ridimensionata a 40x30px.
					// Se l'utente seleziona un crop e allarga l'immagine a 80x60px, il crop deve avvenire su un'immagine a 40x30.

					// Calcola il fattore tra le due immagini.
					float factor = ((float)originalColorSize.Width) / thumbnail.Width;
					// With the reduced decode, the factor is the original width divided by the
					// decoded width: a 1920-wide file decoded at 480 gives 4.0. On the full-decode
					// path, originalColorSize equals the thumbnail size, so the factor is 1.0.
					thumbnail = image.ImageEditor.ApplyCrop(thumbnail, true, factor);
				}
			}
			else if (_imagePicker.FileSelection != DynamicFieldControl.SourceKind.LocalPicture
				&& !string.IsNullOrEmpty(_imagePicker.UrlPath))
			{
				// External branch. The URL is loaded into the hidden _pbxTemp, its bitmap is
				// cloned and converted, and the temporary image is disposed, so _pbxTemp holds
				// nothing between calls.
				_pbxTemp.Load(_imagePicker.UrlPath);
				thumbnail = ImageHelpers.ToMagickImage((System.Drawing.Bitmap)_pbxTemp.Image.Clone(), null);
				originalColorSize = new System.Drawing.Size((int)thumbnail.Width, (int)thumbnail.Height);

				_pbxTemp.Image.Dispose();
				_pbxTemp.Image = null;
			}
		}
		catch
		{
			// Any failure above is replaced by a built-in bitmap. If originalColorSize was still
			// empty at the failure, the size check below skips conversion, fitting and filters for
			// that bitmap.
			thumbnail = ImageHelpers.ToMagickImage(ImageResources.GetBitmap196(), null);
		}

		// thumbnail is null when neither branch ran: for example, a local picture with no source,
		// or an external picture with an empty URL. The picture box is then hidden.
		if (thumbnail != null)
		{
			if (!originalColorSize.IsEmpty)
			{
				// Converts to 32-bit RGBA unless the image already has TrueColorAlpha with a depth
				// of at least 8.
				if (thumbnail.ColorType != ImageMagick.ColorType.TrueColorAlpha || thumbnail.Depth < 8)
					NorroTor.BL.Project.Helpers.ImageMagickHelper.SetPixelFormatTo32bppRGBA(thumbnail);

				// Only shrinks, never enlarges. A 200x100 image in the 496x378 designer box is
				// left as it is, because neither dimension exceeds the box.
				if ((uint)_pbxPicture.Width < thumbnail.Width
				|| (uint)_pbxPicture.Height < thumbnail.Height)
				{
					System.Drawing.Rectangle fit = NorroTor.Core.Helpers.Helper.FitSizeInContainer(
						new System.Drawing.Size((int)thumbnail.Width, (int)thumbnail.Height), _pbxPicture.Size, 0);
					thumbnail.Resize((uint)fit.Width, (uint)fit.Height);
				}

				// The remaining editor filters run only for local files outside the isSVG
				// extension. A second fit follows because the filters can return an image larger
				// than the box.
				if (_imagePicker.FileSelection == DynamicFieldControl.SourceKind.LocalPicture &&
					!string.Equals(System.IO.Path.GetExtension(_imagePicker.SelectedSource.FileName), StringResolver.GetString(1998643091)))
				{
					// Applica anche tutti gli altri filtri
					thumbnail = image.ImageEditor.ApplyAll(thumbnail);

					// Ora che tutte le trasformazioni sono terminate, verifico che l'immagine non sia stata 
					// spostata fuori dal MovingArea, nel qual caso riscalo il tutto in modo che sia totalmente visibile.
					if ((uint)_pbxPicture.Width < thumbnail.Width
						|| (uint)_pbxPicture.Height < thumbnail.Height)
					{
						System.Drawing.Rectangle fit = NorroTor.Core.Helpers.Helper.FitSizeInContainer(
							new System.Drawing.Size((int)thumbnail.Width, (int)thumbnail.Height), _pbxPicture.Size, 0);
						thumbnail.Resize((uint)fit.Width, (uint)fit.Height);
					}
				}
			}

			// The previous preview bitmap is disposed before it is replaced. The MagickImage is
			// disposed once it has been converted.
			if (_pbxPicture.Image != null)
				_pbxPicture.Image.Dispose();

			_pbxPicture.Image = ImageHelpers.ToBitmap(thumbnail);
			thumbnail.Dispose();

			_pbxPicture.Visible = true;
		}
		else
		{
			if (_pbxPicture.Image != null)
				_pbxPicture.Image.Dispose();

			_pbxPicture.Image = null;
			_pbxPicture.Visible = false;
		}

		Cursor = Cursors.Default;
	}

	/// <summary>
	/// Centres the picture in the preview panel's width after a 15 px left offset, then centres the
	/// edit button under it. Example: panel 499 and picture 496 give Left = 15 + (499 - 15 - 496) /
	/// 2 = 15 + (-6) = 9, and the 130-wide button gets (496 - 130) / 2 + 9 = 192.
	/// </summary>
	private void _Pane_SizeChanged(object sender, EventArgs e)
	{
		_pbxPicture.Left = 15 + (_panelPreview.Width - 15 - _pbxPicture.Width) / 2;
		_btnEdit.Left = (_pbxPicture.Width - _btnEdit.Width) / 2 + _pbxPicture.Left;
	}

	/// <summary>
	/// Runs when the picker value changes. External sources, and local files with the isSVG
	/// extension, show the size editor and hide quality, resampling, protection and the settings
	/// tab; other local files get the reverse. The preview is then redrawn.
	/// </summary>
	private void _imagePicker_ValueChanged(object sender, object e)
	{
		bool isExternal = _imagePicker.FileSelection != DynamicFieldControl.SourceKind.LocalPicture;

		bool isSVG = (_imagePicker.SelectedSource == null) ? false :
			string.Equals(System.IO.Path.GetExtension(_imagePicker.SelectedSource.FileName), StringResolver.GetString(1998643091));

		// if is SVG, get size and compile it if not set
		if (isSVG)
		{
			// For an isSVG source, its own size is copied into _ctrlSize in pixels; an empty size
			// leaves the current value.
			System.Drawing.Size size = NorroTor.BL.Project.Helpers.Helper.GetSVGSize(_imagePicker.SelectedSource);
			if (!size.IsEmpty)
			{
				_ctrlSize.Size = new Dimensions(size,
					UnitType.Pixel);
			}
		}

		_ctrlSize.Visible = isExternal || isSVG;

		_nudQuality.Visible = !isExternal && !isSVG;
		_cbResampling.Visible = !isExternal && !isSVG;
		_lblProtection.Enabled = _chkProtection.Enabled = _lblProtectionInfo.Enabled = !isExternal && !isSVG;
		_tabSettings.Available = !isExternal && !isSVG;

		// Unchecks protection whenever the settings tab is unavailable, so CanClose cannot save
		// EnableProtection as true for an external or isSVG source.
		if (!_tabSettings.Available) _chkProtection.Checked = false;

		FillPreview();
	}

	/// <summary>
	/// Also wired to the preview's DoubleClick, which fires regardless of the button's state; the
	/// guard keeps double-clicks on a disabled or hidden button from opening the editor.
	/// </summary>
	private void _btnEdit_Click(object sender, EventArgs e)
	{
		if (!_btnEdit.Enabled
			|| !_btnEdit.Visible) return;

		ImageEditorForm form = new ImageEditorForm();
		form.SetSource(_imagePicker.SelectedSource);
		// The form edits a clone, so cancelling leaves the model's ImageEditor untouched. On OK,
		// the old editor's resources are removed before it is replaced; on cancel, the form's copy
		// is removed instead.
		form.SetEditorProperties((ImageEditorProperties)GetValue().ImageEditor.Clone());

		if (form.ShowDialog(ParentForm) == DialogResult.OK)
		{
			//pulisco risorsa
			GetValue().ImageEditor.Remove();

			//aggiorno immagine
			GetValue().ImageEditor = form.GetEditorProperties();

			FillPreview();
		}
		else
		{
			//pulisco risorsa
			form.GetEditorProperties().Remove();
		}

		// The form is disposed after either outcome.
		form.Dispose();
	}

	/// <summary>
	/// Wired as the link field's click listener; it copies the link into the model immediately,
	/// without waiting for CanClose.
	/// </summary>
	private void _btnDestination_Click(object sender, EventArgs e)
	{
		GetValue().Link = _tbLink.LinkTarget;
	}

	/// <summary>
	/// Wired to the settings and description tab buttons. It opens a TipPopup at the bottom-centre
	/// of the clicked control, converted to screen coordinates: for a 156x36 tab, the client point
	/// is (78, 36).
	/// </summary>
	private void _btnDestination_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
	{
		System.Drawing.Point point = (sender as Control).PointToScreen(new System.Drawing.Point((sender as Control).Width / 2, (sender as Control).Height));
		TipPopup picker = new TipPopup(false, point, null);
		picker.Show(this);
	}

	/// <summary>
	/// The link and mouse-over editors are enabled only when display position 0 is selected and
	/// protection is off. _cbDisplay_Change applies the same rule.
	/// </summary>
	private void _chkProtection_CheckedChanged(object sender, EventArgs e)
	{
		_tbLink.Enabled = _cbDisplay.DropDownIndex == 0 && !_chkProtection.Checked;

		_cbMouseOver.Enabled = _panelMouseOverProps.Enabled = _cbDisplay.DropDownIndex == 0 && !_chkProtection.Checked;
		// The description tab is hidden only when protection is both checked and enabled: checked
		// but disabled (for example, for an external source) keeps it available.
		_tabDescription.Available = !_chkProtection.Checked || !_chkProtection.Enabled;
	}

	/// <summary>
	/// The slider bar depends on slide; disabling it also unchecks it, so CanClose cannot save
	/// ZoomSlider without EnableZoom.
	/// </summary>
	private void _ChkSlide_CheckedChanged(object sender, EventArgs e)
	{
		_chkSliderBar.Enabled = _chkSlide.Checked;

		if (!_chkSliderBar.Enabled) _chkSliderBar.Checked = false;
	}

	/// <summary>
	/// Switches _nudHeight between StartZoom mode (position 0, range 105 to 500) and Height mode
	/// (any other position, range 25 to 1920). The value being left is saved into its model field
	/// before the other field is loaded. An unchanged index returns early.
	/// </summary>
	private void _cbAction_SelectedIndexChanged(object sender, EventArgs e)
	{
		if (m_lastMovementIndex == _cbAction.DropDownIndex) return;

		if (_cbAction.DropDownIndex == 0)
		{
			_nudHeight.Text = ControlLocalizer.Translate(StringResolver.GetString(1998770577));
			_nudHeight.MinimumValue = 105;
			_nudHeight.MaximumValue = 500;

			// -1 means no action has been recorded yet, so there is no displayed Height to save.
			if (m_lastMovementIndex != -1)
			{
				GetValue().Height = (int)_nudHeight.NumericValue;
			}

			_nudHeight.NumericValue = GetValue().StartZoom;
		}
		else
		{
			_nudHeight.Text = ControlLocalizer.Translate(StringResolver.GetString(1998770608));
			_nudHeight.MinimumValue = 25;
			_nudHeight.MaximumValue = 1920;

			// Only leaving position 0 saves the field as StartZoom.
			if (m_lastMovementIndex == 0)
			{
				GetValue().StartZoom = (int)_nudHeight.NumericValue;
			}

			// Height is loaded when coming from -1 or 0. Moving between two Height positions, such
			// as 1 to 2, keeps the shown value, since both edit the same field.
			if (m_lastMovementIndex <= 0)
				_nudHeight.NumericValue = GetValue().Height;
		}

		m_lastMovementIndex = _cbAction.DropDownIndex;
		// Slide is available only at position 0. The slide handler is rerun so the slider bar
		// follows, then slide is unchecked if disabled.
		_chkSlide.Enabled = _cbAction.DropDownIndex == 0;

		_ChkSlide_CheckedChanged(sender, e);

		if (!_chkSlide.Enabled) _chkSlide.Checked = false;
	}

	/// <summary>
	/// Position 0 shows quality and resampling and hides the movement panel; any other position
	/// does the reverse. Link and mouse-over follow the same rule as the protection handler.
	/// </summary>
	private void _cbDisplay_Change(object sender, EventArgs e)
	{
		_pnlMovement.Visible = _cbDisplay.DropDownIndex != 0;
		_nudQuality.Visible = _cbResampling.Visible = _cbDisplay.DropDownIndex == 0;
		_tbLink.Enabled = _cbDisplay.DropDownIndex == 0 && !_chkProtection.Checked;
		_cbMouseOver.Enabled = _panelMouseOverProps.Enabled = _cbDisplay.DropDownIndex == 0 && !_chkProtection.Checked;
	}

	/// <summary>
	/// Pushes the old controls' values into the cache for m_mouseOverIndex first, because those
	/// controls are removed immediately afterwards. It then builds the editors for the selected
	/// type, fills them from the cache slot (creating a default effect when the slot is empty), and
	/// records the new index.
	/// </summary>
	private void _cbMouseOver_SelectedIndexChanged(object sender, EventArgs e)
	{
		_UpdatePropertiesFromPane();

		if (m_techControls != null)
		{
			// Removed controls are set to null while the array itself is kept. If no new array is
			// built, _UpdatePropertiesFromPane reaches its default case and reads none of these
			// entries.
			for (int i = 0; i < m_techControls.Length; ++i)
			{
				_panelMouseOverProps.Controls.Remove(m_techControls[i]);
				m_techControls[i] = null;
			}
		}

		if (m_optionCheck != null)
		{
			_panelMouseOverProps.Controls.Remove(m_optionCheck);
			m_optionCheck = null;
		}

		// The effects label shows for any selected effect, so positions above 0 only.
		_lblMouseOverEffects.Visible = _cbMouseOver.DropDownIndex > 0;

		MouseOverEffectsType mouseOverType = (MouseOverEffectsType)_cbMouseOver.DropDownIndex;

		switch (mouseOverType)
		{
			// Opacity in effect: one integer editor with range 0 to 100. Like every first editor,
			// it sits below the effects label, offset by its top margin.
			case MouseOverEffectsType.Opacity:

				if (m_MouseOverEffects[(int)MouseOverEffectsType.Opacity] == null)
					m_MouseOverEffects[(int)MouseOverEffectsType.Opacity] = new OpacityInMouseOverEffect();

				// Compilo il tech control col valore proveniente dal modello
				m_techControls = new DynamicFieldControl[1];
				m_techControls[0] = new DynamicFieldControl(); // Opacity
				m_techControls[0].InputKind = DynamicFieldControl.EditorKind.Integer;
				m_techControls[0].DefaultWidth = 135;

				_panelMouseOverProps.Controls.Add(m_techControls[0]);
				m_techControls[0].Text = ControlLocalizer.Translate(StringResolver.GetString(1998770252));
				m_techControls[0].MinimumValue = 0;
				m_techControls[0].MaximumValue = 100;
				m_techControls[0].Location = new System.Drawing.Point(10, _lblMouseOverEffects.Height + m_techControls[0].Margin.Top);

				m_techControls[0].NumericValue = ((OpacityInMouseOverEffect)m_MouseOverEffects[(int)MouseOverEffectsType.Opacity]).Opacity;

				break;

			// Opacity out: the same 0 to 100 integer editor as opacity in, with a different label.
			case MouseOverEffectsType.OpacityOut:

				if (m_MouseOverEffects[(int)MouseOverEffectsType.OpacityOut] == null)
					m_MouseOverEffects[(int)MouseOverEffectsType.OpacityOut] = new OpacityOutMouseOverEffect();

				// Compilo il tech control col valore proveniente dal modello
				m_techControls = new DynamicFieldControl[1];
				m_techControls[0] = new DynamicFieldControl(); // Opacity
				m_techControls[0].InputKind = DynamicFieldControl.EditorKind.Integer;
				m_techControls[0].DefaultWidth = 135;

				_panelMouseOverProps.Controls.Add(m_techControls[0]);
				m_techControls[0].Text = ControlLocalizer.Translate(StringResolver.GetString(1998770287));
				m_techControls[0].MinimumValue = 0;
				m_techControls[0].MaximumValue = 100;
				m_techControls[0].Location = new System.Drawing.Point(10, _lblMouseOverEffects.Height + m_techControls[0].Margin.Top);

				m_techControls[0].NumericValue = ((OpacityOutMouseOverEffect)m_MouseOverEffects[(int)MouseOverEffectsType.OpacityOut]).Opacity;

				break;

			// Coloured border: a colour editor without alpha, plus a width editor capped at 25.
			// The second editor is stacked using the first one's Top plus Height plus its own top
			// margin.
			case MouseOverEffectsType.ColoredBorder:

				if (m_MouseOverEffects[(int)MouseOverEffectsType.ColoredBorder] == null)
					m_MouseOverEffects[(int)MouseOverEffectsType.ColoredBorder] = new ColoredBorderMouseOverEffect();

				// Compilo il tech control col valore proveniente dal modello
				m_techControls = new DynamicFieldControl[2];
				m_techControls[0] = new DynamicFieldControl(); // Color
				m_techControls[0].InputKind = DynamicFieldControl.EditorKind.Color;
				m_techControls[0].DefaultWidth = 135;

				_panelMouseOverProps.Controls.Add(m_techControls[0]);
				m_techControls[0].Text = ControlLocalizer.Translate(StringResolver.GetString(1998770191));
				m_techControls[0].ShowAlpha = false;
				m_techControls[0].Location = new System.Drawing.Point(10, _lblMouseOverEffects.Height + m_techControls[0].Margin.Top);

				m_techControls[0].FillColor = ((ColoredBorderMouseOverEffect)m_MouseOverEffects[(int)MouseOverEffectsType.ColoredBorder]).Color;

				m_techControls[1] = new DynamicFieldControl(); // Width
				m_techControls[1].InputKind = DynamicFieldControl.EditorKind.Integer;
				m_techControls[1].DefaultWidth = 135;

				_panelMouseOverProps.Controls.Add(m_techControls[1]);
				m_techControls[1].Text = ControlLocalizer.Translate(StringResolver.GetString(1998770220));
				m_techControls[1].MaximumValue = 25;
				m_techControls[1].Location = new System.Drawing.Point(m_techControls[0].Left, m_techControls[0].Top + m_techControls[0].Height + m_techControls[1].Margin.Top);

				m_techControls[1].NumericValue = ((ColoredBorderMouseOverEffect)m_MouseOverEffects[(int)MouseOverEffectsType.ColoredBorder]).Width;

				break;

			// Zoom factor editor with range 101 to 150.
			case MouseOverEffectsType.Zoom:

				if (m_MouseOverEffects[(int)MouseOverEffectsType.Zoom] == null)
					m_MouseOverEffects[(int)MouseOverEffectsType.Zoom] = new ZoomMouseOverEffect();

				// Compilo il tech control col valore proveniente dal modello
				m_techControls = new DynamicFieldControl[1];
				m_techControls[0] = new DynamicFieldControl(); // Factor
				m_techControls[0].InputKind = DynamicFieldControl.EditorKind.Integer;
				m_techControls[0].DefaultWidth = 135;

				_panelMouseOverProps.Controls.Add(m_techControls[0]);
				m_techControls[0].Text = ControlLocalizer.Translate(StringResolver.GetString(1998770381));
				m_techControls[0].MinimumValue = 101;
				m_techControls[0].MaximumValue = 150;
				m_techControls[0].Location = new System.Drawing.Point(10, _lblMouseOverEffects.Height + m_techControls[0].Margin.Top);

				m_techControls[0].NumericValue = ((ZoomMouseOverEffect)m_MouseOverEffects[(int)MouseOverEffectsType.Zoom]).Factor;

				break;

			// Glow: colour without alpha, plus a spread editor capped at 50.
			case MouseOverEffectsType.Glow:

				if (m_MouseOverEffects[(int)MouseOverEffectsType.Glow] == null)
					m_MouseOverEffects[(int)MouseOverEffectsType.Glow] = new GlowMouseOverEffect();

				// Compilo il tech control col valore proveniente dal modello
				m_techControls = new DynamicFieldControl[2];
				m_techControls[0] = new DynamicFieldControl(); // Color
				m_techControls[0].InputKind = DynamicFieldControl.EditorKind.Color;
				m_techControls[0].DefaultWidth = 135;

				_panelMouseOverProps.Controls.Add(m_techControls[0]);
				m_techControls[0].Text = ControlLocalizer.Translate(StringResolver.GetString(1998770191));
				m_techControls[0].ShowAlpha = false;
				m_techControls[0].Location = new System.Drawing.Point(10, _lblMouseOverEffects.Height + m_techControls[0].Margin.Top);

				m_techControls[0].FillColor = ((GlowMouseOverEffect)m_MouseOverEffects[(int)MouseOverEffectsType.Glow]).Color;

				m_techControls[1] = new DynamicFieldControl(); // Spread
				m_techControls[1].InputKind = DynamicFieldControl.EditorKind.Integer;
				m_techControls[1].DefaultWidth = 135;

				_panelMouseOverProps.Controls.Add(m_techControls[1]);
				m_techControls[1].Text = ControlLocalizer.Translate(StringResolver.GetString(1998770413));
				m_techControls[1].MaximumValue = 50;
				m_techControls[1].Location = new System.Drawing.Point(m_techControls[0].Left, m_techControls[0].Top + m_techControls[0].Height + m_techControls[1].Margin.Top);

				m_techControls[1].NumericValue = ((GlowMouseOverEffect)m_MouseOverEffects[(int)MouseOverEffectsType.Glow]).Spread;

				break;

			// Jump: distance 1 to 50, plus an option check for KeepPosition placed 3 px further
			// below the editor.
			case MouseOverEffectsType.Jump:

				if (m_MouseOverEffects[(int)MouseOverEffectsType.Jump] == null)
					m_MouseOverEffects[(int)MouseOverEffectsType.Jump] = new JumpMouseOverEffect();

				// Compilo il tech control col valore proveniente dal modello
				m_techControls = new DynamicFieldControl[1];
				m_techControls[0] = new DynamicFieldControl(); // Distance
				m_techControls[0].InputKind = DynamicFieldControl.EditorKind.Integer;
				m_techControls[0].DefaultWidth = 135;

				_panelMouseOverProps.Controls.Add(m_techControls[0]);
				m_techControls[0].Text = ControlLocalizer.Translate(StringResolver.GetString(1998770313));
				m_techControls[0].MinimumValue = 1;
				m_techControls[0].MaximumValue = 50;
				m_techControls[0].Location = new System.Drawing.Point(10, _lblMouseOverEffects.Height + m_techControls[0].Margin.Top);

				m_techControls[0].NumericValue = ((JumpMouseOverEffect)m_MouseOverEffects[(int)MouseOverEffectsType.Jump]).Distance;

				m_optionCheck = new ActionLabel(); // Keep Position
				_panelMouseOverProps.Controls.Add(m_optionCheck);
				m_optionCheck.AutoSize = true;
				m_optionCheck.Text = ControlLocalizer.Translate(StringResolver.GetString(1998770345));
				m_optionCheck.Location = new System.Drawing.Point(m_techControls[0].Left, m_techControls[0].Top + m_techControls[0].Height + m_techControls[0].Margin.Top + 3);

				m_optionCheck.Checked = ((JumpMouseOverEffect)m_MouseOverEffects[(int)MouseOverEffectsType.Jump]).KeepPosition;

				break;

			// Rotate: a single angle editor with range 1 to 720.
			case MouseOverEffectsType.Rotate:

				if (m_MouseOverEffects[(int)MouseOverEffectsType.Rotate] == null)
					m_MouseOverEffects[(int)MouseOverEffectsType.Rotate] = new RotateMouseOverEffect();

				// Compilo il tech control col valore proveniente dal modello
				m_techControls = new DynamicFieldControl[1];
				m_techControls[0] = new DynamicFieldControl(); // Angle
				m_techControls[0].InputKind = DynamicFieldControl.EditorKind.Integer;
				m_techControls[0].DefaultWidth = 135;

				_panelMouseOverProps.Controls.Add(m_techControls[0]);
				m_techControls[0].Text = ControlLocalizer.Translate(StringResolver.GetString(1998769999));
				m_techControls[0].MinimumValue = 1;
				m_techControls[0].MaximumValue = 720;
				m_techControls[0].Location = new System.Drawing.Point(10, _lblMouseOverEffects.Height + m_techControls[0].Margin.Top);

				m_techControls[0].NumericValue = ((RotateMouseOverEffect)m_MouseOverEffects[(int)MouseOverEffectsType.Rotate]).Angle;

				break;

			// Image overlay: an image picker with 32x32 icons stretched to the label's width, plus
			// a general alignment editor below it.
			case MouseOverEffectsType.Image:

				if (m_MouseOverEffects[(int)MouseOverEffectsType.Image] == null)
					m_MouseOverEffects[(int)MouseOverEffectsType.Image] = new ImageOverlayMouseOverEffect();

				// Compilo il tech control col valore proveniente dal modello
				m_techControls = new DynamicFieldControl[2];
				m_techControls[0] = new DynamicFieldControl(); // Image
				m_techControls[0].InputKind = DynamicFieldControl.EditorKind.Image;
				m_techControls[0].PictureKey = StringResolver.GetString(1998770026);
				m_techControls[0].IconSize = new System.Drawing.Size(32, 32);
				m_techControls[0].DefaultWidth = 135;

				_panelMouseOverProps.Controls.Add(m_techControls[0]);
				m_techControls[0].Text = ControlLocalizer.Translate(StringResolver.GetString(1998770044));
				m_techControls[0].FileFilter = StringResolver.GetString(1998769951);
				m_techControls[0].Location = new System.Drawing.Point(10, _lblMouseOverEffects.Height + m_techControls[0].Margin.Top);
				m_techControls[0].Width = _lblMouseOverEffects.Width - m_techControls[0].Left;
				m_techControls[0].Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;

				// If the model already holds an overlay, the picker shows the project source with
				// that image id; otherwise the cached effect's image id is wrapped in a new
				// Source.
				if (GetValue().MouseOver is ImageOverlayMouseOverEffect)
					m_techControls[0].SelectedSource = GetBusinessManager().CurrentProject.Sources.GetSourceByRef(((ImageOverlayMouseOverEffect)GetValue().MouseOver).Image.SourceId);
				else m_techControls[0].SelectedSource = new Source(((ImageOverlayMouseOverEffect)m_MouseOverEffects[(int)MouseOverEffectsType.Image]).Image.SourceId, true);

				m_techControls[1] = new DynamicFieldControl(); // Alignment
				m_techControls[1].InputKind = DynamicFieldControl.EditorKind.Alignment;
				m_techControls[1].DefaultWidth = 135;

				_panelMouseOverProps.Controls.Add(m_techControls[1]);
				m_techControls[1].Text = ControlLocalizer.Translate(StringResolver.GetString(1998769979));
				m_techControls[1].PositionScope = DynamicFieldControl.AlignmentGroup.General;
				m_techControls[1].Location = new System.Drawing.Point(m_techControls[0].Left, m_techControls[0].Top + m_techControls[0].Height + m_techControls[1].Margin.Top);

				m_techControls[1].HvAlignment = ((ImageOverlayMouseOverEffect)m_MouseOverEffects[(int)MouseOverEffectsType.Image]).Alignment;

				break;

			// Inner text: an escaped text box 88 px high, a font picker, a colour editor without
			// alpha and an Overflow check, each stacked under the previous control.
			case MouseOverEffectsType.InnerText:

				if (m_MouseOverEffects[(int)MouseOverEffectsType.InnerText] == null)
					m_MouseOverEffects[(int)MouseOverEffectsType.InnerText] = new InnerTextMouseOverEffect();

				// Compilo il tech control col valore proveniente dal modello
				m_techControls = new DynamicFieldControl[3];
				m_techControls[0] = new DynamicFieldControl(); // Text
				m_techControls[0].InputKind = DynamicFieldControl.EditorKind.Text;
				m_techControls[0].IconSide = DynamicFieldControl.FieldState.Default;
				m_techControls[0].IsEscaped = true;

				_panelMouseOverProps.Controls.Add(m_techControls[0]);
				m_techControls[0].Text = ControlLocalizer.Translate(StringResolver.GetString(1998770133));
				m_techControls[0].Location = new System.Drawing.Point(10, _lblMouseOverEffects.Height + m_techControls[0].Margin.Top);
				((Control)m_techControls[0]).Size = new System.Drawing.Size(_lblMouseOverEffects.Width - m_techControls[0].Left, 88);
				m_techControls[0].Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;

				m_techControls[0].RawText = ((InnerTextMouseOverEffect)m_MouseOverEffects[(int)MouseOverEffectsType.InnerText]).Text;

				m_techControls[1] = new DynamicFieldControl(); // Font
				m_techControls[1].InputKind = DynamicFieldControl.EditorKind.FontPicker;
				m_techControls[1].DefaultWidth = 135;

				_panelMouseOverProps.Controls.Add(m_techControls[1]);
				m_techControls[1].Text = ControlLocalizer.Translate(StringResolver.GetString(1998770163));
				m_techControls[1].Location = new System.Drawing.Point(m_techControls[0].Left, m_techControls[0].Top + m_techControls[0].Height + m_techControls[1].Margin.Top);
				m_techControls[1].Width = _lblMouseOverEffects.Width - m_techControls[1].Left;
				m_techControls[1].Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;

				m_techControls[1].Font = ((InnerTextMouseOverEffect)m_MouseOverEffects[(int)MouseOverEffectsType.InnerText]).Font;

				m_techControls[2] = new DynamicFieldControl(); // Color
				m_techControls[2].InputKind = DynamicFieldControl.EditorKind.Color;
				m_techControls[2].DefaultWidth = 135;

				_panelMouseOverProps.Controls.Add(m_techControls[2]);
				m_techControls[2].Text = ControlLocalizer.Translate(StringResolver.GetString(1998770057));
				m_techControls[2].ShowAlpha = false;
				m_techControls[2].Location = new System.Drawing.Point(m_techControls[1].Left, m_techControls[1].Top + m_techControls[1].Height + m_techControls[2].Margin.Top);

				m_techControls[2].FillColor = ((InnerTextMouseOverEffect)m_MouseOverEffects[(int)MouseOverEffectsType.InnerText]).Color;

				m_optionCheck = new ActionLabel(); // Overflow
				_panelMouseOverProps.Controls.Add(m_optionCheck);
				m_optionCheck.AutoSize = true;
				m_optionCheck.Text = ControlLocalizer.Translate(StringResolver.GetString(1998770088));
				m_optionCheck.Location = new System.Drawing.Point(m_techControls[2].Left, m_techControls[2].Top + m_techControls[2].Height + m_techControls[2].Margin.Top + 3);

				m_optionCheck.Checked = ((InnerTextMouseOverEffect)m_MouseOverEffects[(int)MouseOverEffectsType.InnerText]).Overflow;

				// Widens and restores the panel, which fires two resizes with no net change in
				// width.
				_panelMouseOverProps.Width += 1;
				_panelMouseOverProps.Width -= 1;

				break;

			// Pulse: a dimension editor with range 1 to 100, plus an Overflow check.
			case MouseOverEffectsType.Pulse:

				if (m_MouseOverEffects[(int)MouseOverEffectsType.Pulse] == null)
					m_MouseOverEffects[(int)MouseOverEffectsType.Pulse] = new PulseMouseOverEffect();

				// Compilo il tech control col valore proveniente dal modello
				m_techControls = new DynamicFieldControl[1];
				m_techControls[0] = new DynamicFieldControl(); // Dimension
				m_techControls[0].InputKind = DynamicFieldControl.EditorKind.Integer;
				m_techControls[0].DefaultWidth = 135;

				_panelMouseOverProps.Controls.Add(m_techControls[0]);
				m_techControls[0].Text = ControlLocalizer.Translate(StringResolver.GetString(1998770381));
				m_techControls[0].MinimumValue = 1;
				m_techControls[0].MaximumValue = 100;
				m_techControls[0].Location = new System.Drawing.Point(10, _lblMouseOverEffects.Height + m_techControls[0].Margin.Top);

				m_techControls[0].NumericValue = ((PulseMouseOverEffect)m_MouseOverEffects[(int)MouseOverEffectsType.Pulse]).Dimension;

				m_optionCheck = new ActionLabel(); // Overflow
				_panelMouseOverProps.Controls.Add(m_optionCheck);
				m_optionCheck.AutoSize = true;
				m_optionCheck.Text = ControlLocalizer.Translate(StringResolver.GetString(1998770088));
				m_optionCheck.Location = new System.Drawing.Point(m_techControls[0].Left, m_techControls[0].Top + m_techControls[0].Height + m_techControls[0].Margin.Top + 3);

				m_optionCheck.Checked = ((PulseMouseOverEffect)m_MouseOverEffects[(int)MouseOverEffectsType.Pulse]).Overflow;

				break;

			// Position 0 and any unlisted value build no editors.
			default:
				break;
		}

		// Memorizzo l'indice corrente (questo perché non si ha il controllo di quando è necessario controllare obbligatoriamente o meno lo stato del modello)
		m_mouseOverIndex = _cbMouseOver.DropDownIndex;
	}

	/// <summary>
	/// Aggiorna le proprietà del mouseOver in base a quanto compilato dall'utente.
	/// </summary>
	private void _UpdatePropertiesFromPane()
	{
		// Skipped while loading, so that selecting the mouse-over entry in MovePrevious cannot
		// overwrite the freshly cloned cache slot with stale control values.
		if (m_isLoading) return;

		// Switches on m_mouseOverIndex, the type whose editors currently exist, not on the
		// dropdown's current position, because the selection handler calls this before rebuilding.
		// Each case assumes the slot and controls that the handler built for that type.
		switch (m_mouseOverIndex)
		{

			case (int)MouseOverEffectsType.Opacity:
				((OpacityInMouseOverEffect)m_MouseOverEffects[(int)MouseOverEffectsType.Opacity]).Opacity = (int)m_techControls[0].NumericValue;
				break;

			case (int)MouseOverEffectsType.OpacityOut:
				((OpacityOutMouseOverEffect)m_MouseOverEffects[(int)MouseOverEffectsType.OpacityOut]).Opacity = (int)m_techControls[0].NumericValue;
				break;

			case (int)MouseOverEffectsType.ColoredBorder:
				((ColoredBorderMouseOverEffect)m_MouseOverEffects[(int)MouseOverEffectsType.ColoredBorder]).Color = m_techControls[0].FillColor;
				((ColoredBorderMouseOverEffect)m_MouseOverEffects[(int)MouseOverEffectsType.ColoredBorder]).Width = (int)m_techControls[1].NumericValue;
				break;

			case (int)MouseOverEffectsType.Zoom:
				((ZoomMouseOverEffect)m_MouseOverEffects[(int)MouseOverEffectsType.Zoom]).Factor = (int)m_techControls[0].NumericValue;
				break;

			case (int)MouseOverEffectsType.Glow:
				((GlowMouseOverEffect)m_MouseOverEffects[(int)MouseOverEffectsType.Glow]).Color = m_techControls[0].FillColor;
				((GlowMouseOverEffect)m_MouseOverEffects[(int)MouseOverEffectsType.Glow]).Spread = (int)m_techControls[1].NumericValue;
				break;

			case (int)MouseOverEffectsType.Jump:
				((JumpMouseOverEffect)m_MouseOverEffects[(int)MouseOverEffectsType.Jump]).Distance = (int)m_techControls[0].NumericValue;
				((JumpMouseOverEffect)m_MouseOverEffects[(int)MouseOverEffectsType.Jump]).KeepPosition = m_optionCheck.Checked;
				break;

			case (int)MouseOverEffectsType.Rotate:
				((RotateMouseOverEffect)m_MouseOverEffects[(int)MouseOverEffectsType.Rotate]).Angle = (int)m_techControls[0].NumericValue;
				break;

			// The overlay image is updated only when the picker's source differs from the stored
			// image by object.Equals.
			case (int)MouseOverEffectsType.Image:
				// Se il controllo è stato modificato (ho una nuova GraphicResource), imposto la nuova
				if (!object.Equals(m_techControls[0].SelectedSource, ((ImageOverlayMouseOverEffect)m_MouseOverEffects[(int)MouseOverEffectsType.Image]).Image)) ((ImageOverlayMouseOverEffect)m_MouseOverEffects[(int)MouseOverEffectsType.Image]).Image.Update(m_techControls[0].SelectedSource);
				((ImageOverlayMouseOverEffect)m_MouseOverEffects[(int)MouseOverEffectsType.Image]).Alignment = m_techControls[1].HvAlignment;
				break;

			case (int)MouseOverEffectsType.InnerText:
				((InnerTextMouseOverEffect)m_MouseOverEffects[(int)MouseOverEffectsType.InnerText]).Text = m_techControls[0].RawText;
				((InnerTextMouseOverEffect)m_MouseOverEffects[(int)MouseOverEffectsType.InnerText]).Font = m_techControls[1].Font;
				((InnerTextMouseOverEffect)m_MouseOverEffects[(int)MouseOverEffectsType.InnerText]).Color = m_techControls[2].FillColor;
				((InnerTextMouseOverEffect)m_MouseOverEffects[(int)MouseOverEffectsType.InnerText]).Overflow = m_optionCheck.Checked;
				break;

			case (int)MouseOverEffectsType.Pulse:
				((PulseMouseOverEffect)m_MouseOverEffects[(int)MouseOverEffectsType.Pulse]).Dimension = (int)m_techControls[0].NumericValue;
				((PulseMouseOverEffect)m_MouseOverEffects[(int)MouseOverEffectsType.Pulse]).Overflow = m_optionCheck.Checked;
				break;

			default:
				break;
		}
	}

	/// <summary>
	/// Shared by the title and description fields. Each non-empty field shows a counter built from
	/// a resolved prefix, the length and a resolved suffix. The title turns DarkRed above 100
	/// characters and the description above 2048: a 120-character title is red, and an empty one
	/// hides its counter.
	/// </summary>
	private void _tbCaption_TextChanged(object sender, EventArgs e)
	{
		if (sender.Equals(_tbTitolo))
		{
			// Titolo
			_lblTitolo.Visible = _tbTitolo.RawText.Length > 0;
			_lblTitolo.Text = StringResolver.GetString(1998628694) + _tbTitolo.RawText.Length.ToString() + StringResolver.GetString(1998628702);
			_lblTitolo.ForeColor = _tbTitolo.RawText.Length > 100 ? System.Drawing.Color.DarkRed : System.Drawing.Color.DarkGray;
		}

		if (sender.Equals(_tbDescrizione))
		{
			// Descrizione
			_lblDescrizione.Visible = _tbDescrizione.RawText.Length > 0;
			_lblDescrizione.Text = StringResolver.GetString(1998628694) + _tbDescrizione.RawText.Length.ToString() + StringResolver.GetString(1998628702);
			_lblDescrizione.ForeColor = _tbDescrizione.RawText.Length > 2048 ? System.Drawing.Color.DarkRed : System.Drawing.Color.DarkGray;
		}
	}

	/// <summary>
	/// The designer container is disposed only when disposing is true, while every non-null cached
	/// effect is disposed on either path before the base runs.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && (components != null))
			components.Dispose();

		foreach (MouseOverEffect effect in m_MouseOverEffects)
			effect?.Dispose();

		base.Dispose(disposing);
	}

	#endregion

	#region Windows Form Designer generated code

	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ObjectImagePane));
		this._imageTab = new DevComponents.DotNetBar.TabItem(this.components);
		this._mouseOverTab = new DevComponents.DotNetBar.TabItem(this.components);
		this._panelSettings = new System.Windows.Forms.Panel();
		this._lblDisplay = new SeparatorLabel();
		this._lblProtectionInfo = new UnderlineLabel(this.components);
		this._cbDisplay = new DynamicFieldControl();
		this.cbDisplay_IMGS = new System.Windows.Forms.ImageList(this.components);
		this._chkProtection = new ActionLabel();
		this._lblProtection = new SeparatorLabel();
		this._lblOptions = new SeparatorLabel();
		this._cbResampling = new DynamicFieldControl();
		this._nudQuality = new DynamicFieldControl();
		this._pnlMovement = new System.Windows.Forms.Panel();
		this._nudHeight = new DynamicFieldControl();
		this._chkAutoZoom = new ActionLabel();
		this._chk3x3 = new ActionLabel();
		this._chkSliderBar = new ActionLabel();
		this._chkSlide = new ActionLabel();
		this._cbAction = new DynamicFieldControl();
		this._panelMouseOver = new System.Windows.Forms.Panel();
		this._panelMouseOverProps = new System.Windows.Forms.Panel();
		this._lblMouseOverEffects = new SeparatorLabel();
		this._lblMouseOver = new SeparatorLabel();
		this._cbMouseOver = new DynamicFieldControl();
		this._cbMouseOver_IMGS = new System.Windows.Forms.ImageList(this.components);
		this._pbxTemp = new System.Windows.Forms.PictureBox();
		this._btnEdit = new RoundedButton();
		this._panelSource = new System.Windows.Forms.Panel();
		this._ctrlSize = new DynamicFieldControl();
		this._tbLink = new DynamicFieldControl();
		this._imagePicker = new DynamicFieldControl();
		this._lblLink = new SeparatorLabel();
		this._panelDescription = new System.Windows.Forms.Panel();
		this._tbLuogo = new DynamicFieldControl();
		this._lblDescrizione = new UnderlineLabel(this.components);
		this._lblTitolo = new UnderlineLabel(this.components);
		this._tbDescrizione = new DynamicFieldControl();
		this._tbTitolo = new DynamicFieldControl();
		this._lblPreview = new SeparatorLabel();
		this._panelPreview = new System.Windows.Forms.Panel();
		this._pbxPicture = new System.Windows.Forms.PictureBox();
		this._tabDescription = new ImageButton();
		this._tabSettings = new ImageButton();
		this._layoutSettings = new System.Windows.Forms.TableLayoutPanel();
		this._tabImage = new ImageButton();
		this._layoutMain = new System.Windows.Forms.TableLayoutPanel();
		this._panelMain = new System.Windows.Forms.Panel();
		this._panelSettings.SuspendLayout();
		this._pnlMovement.SuspendLayout();
		this._panelMouseOver.SuspendLayout();
		this._panelMouseOverProps.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this._pbxTemp)).BeginInit();
		this._panelSource.SuspendLayout();
		this._panelDescription.SuspendLayout();
		this._panelPreview.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this._pbxPicture)).BeginInit();
		this._layoutSettings.SuspendLayout();
		this._layoutMain.SuspendLayout();
		this._panelMain.SuspendLayout();
		this.SuspendLayout();
		// 
		// StatusLabel
		// 
		this.StatusLabel.Size = new System.Drawing.Size(0, 13);
		this.StatusLabel.Text = string.Empty;
		// 
		// _imageTab
		// 
		this._imageTab.Name = StringResolver.GetString(1998769738);
		this._imageTab.Text = StringResolver.GetString(1998769754);
		// 
		// _mouseOverTab
		// 
		this._mouseOverTab.Name = StringResolver.GetString(1998769764);
		this._mouseOverTab.Text = StringResolver.GetString(1998769780);
		// 
		// _panelSettings
		// 
		this._panelSettings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
		this._panelSettings.Controls.Add(this._lblDisplay);
		this._panelSettings.Controls.Add(this._lblProtectionInfo);
		this._panelSettings.Controls.Add(this._cbDisplay);
		this._panelSettings.Controls.Add(this._chkProtection);
		this._panelSettings.Controls.Add(this._lblProtection);
		this._panelSettings.Controls.Add(this._lblOptions);
		this._panelSettings.Controls.Add(this._cbResampling);
		this._panelSettings.Controls.Add(this._nudQuality);
		this._panelSettings.Controls.Add(this._pnlMovement);
		this._panelSettings.Dock = System.Windows.Forms.DockStyle.Fill;
		this._panelSettings.Location = new System.Drawing.Point(0, 0);
		this._panelSettings.Margin = new System.Windows.Forms.Padding(0);
		this._panelSettings.Name = StringResolver.GetString(1998692184);
		this._panelSettings.Size = new System.Drawing.Size(514, 478);
		this._panelSettings.TabIndex = 1;
		// 
		// _lblDisplay
		// 
		this._lblDisplay.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
		this._lblDisplay.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
		this._lblDisplay.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this._lblDisplay.Location = new System.Drawing.Point(5, 0);
		this._lblDisplay.Name = StringResolver.GetString(1998769670);
		this._lblDisplay.Size = new System.Drawing.Size(477, 20);
		this._lblDisplay.TabIndex = 0;
		this._lblDisplay.Text = StringResolver.GetString(1998769670);
		this._lblDisplay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// _lblProtectionInfo
		// 
		this._lblProtectionInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
		this._lblProtectionInfo.AutoEllipsis = true;
		this._lblProtectionInfo.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F);
		this._lblProtectionInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
		this._lblProtectionInfo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this._lblProtectionInfo.Location = new System.Drawing.Point(32, 364);
		this._lblProtectionInfo.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
		this._lblProtectionInfo.Name = StringResolver.GetString(1998769685);
		this._lblProtectionInfo.Size = new System.Drawing.Size(449, 62);
		this._lblProtectionInfo.TabIndex = 7;
		this._lblProtectionInfo.Text = StringResolver.GetString(1998769685);
		// 
		// _cbDisplay
		// 
		this._cbDisplay.Accessibility = null;
		this._cbDisplay.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
		this._cbDisplay.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this._cbDisplay.IconSide = DynamicFieldControl.FieldState.Icon;
		this._cbDisplay.DefaultWidth = 120;
		this._cbDisplay.FontLabelText = null;
		((System.Windows.Forms.Control)this._cbDisplay).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this._cbDisplay.ImageList = this.cbDisplay_IMGS;
		this._cbDisplay.InputKind = DynamicFieldControl.EditorKind.DropDown;
		this._cbDisplay.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998769705))));
		this._cbDisplay.Location = new System.Drawing.Point(7, 28);
		this._cbDisplay.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
		this._cbDisplay.DropDownDefaultIndex = null;
		this._cbDisplay.Name = StringResolver.GetString(1998769862);
		((System.Windows.Forms.Control)this._cbDisplay).Size = new System.Drawing.Size(475, 34);
		this._cbDisplay.TabIndex = 1;
		this._cbDisplay.AddClickListener(new System.EventHandler(this._cbDisplay_Change));
		// 
		// cbDisplay_IMGS
		// 
		this.cbDisplay_IMGS.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringResolver.GetString(1998769877))));
		this.cbDisplay_IMGS.TransparentColor = System.Drawing.Color.Transparent;
		this.cbDisplay_IMGS.Images.SetKeyName(0, StringResolver.GetString(1998769908));
		this.cbDisplay_IMGS.Images.SetKeyName(1, StringResolver.GetString(1998769807));
		this.cbDisplay_IMGS.Images.SetKeyName(2, StringResolver.GetString(1998769829));
		// 
		// _chkProtection
		// 
		this._chkProtection.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
		this._chkProtection.AutoSize = true;
		this._chkProtection.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
		this._chkProtection.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this._chkProtection.Location = new System.Drawing.Point(7, 339);
		this._chkProtection.OuterMargin = new System.Windows.Forms.Padding(0, 8, 0, 0);
		this._chkProtection.Name = StringResolver.GetString(1998769853);
		this._chkProtection.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
		this._chkProtection.Size = new System.Drawing.Size(106, 21);
		this._chkProtection.TabIndex = 6;
		this._chkProtection.Text = StringResolver.GetString(1998769853);
		this._chkProtection.AddClickListener(new System.EventHandler(this._chkProtection_CheckedChanged));
		// 
		// _lblProtection
		// 
		this._lblProtection.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
		this._lblProtection.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
		this._lblProtection.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this._lblProtection.Location = new System.Drawing.Point(4, 311);
		this._lblProtection.Name = StringResolver.GetString(1998769490);
		this._lblProtection.Size = new System.Drawing.Size(470, 20);
		this._lblProtection.TabIndex = 5;
		this._lblProtection.Text = StringResolver.GetString(1998769490);
		this._lblProtection.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// _lblOptions
		// 
		this._lblOptions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
		this._lblOptions.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
		this._lblOptions.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this._lblOptions.Location = new System.Drawing.Point(5, 72);
		this._lblOptions.Name = StringResolver.GetString(1998769510);
		this._lblOptions.Size = new System.Drawing.Size(477, 20);
		this._lblOptions.TabIndex = 2;
		this._lblOptions.Text = StringResolver.GetString(1998769510);
		this._lblOptions.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// _cbResampling
		// 
		this._cbResampling.Accessibility = null;
		this._cbResampling.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
		this._cbResampling.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this._cbResampling.DefaultWidth = 195;
		this._cbResampling.FontLabelText = null;
		((System.Windows.Forms.Control)this._cbResampling).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this._cbResampling.InputKind = DynamicFieldControl.EditorKind.DropDown;
		this._cbResampling.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998769529))));
		this._cbResampling.Location = new System.Drawing.Point(7, 135);
		this._cbResampling.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
		this._cbResampling.DropDownDefaultIndex = null;
		this._cbResampling.Name = StringResolver.GetString(1998769431);
		this._cbResampling.DropDownEditable = true;
		((System.Windows.Forms.Control)this._cbResampling).Size = new System.Drawing.Size(475, 30);
		this._cbResampling.TabIndex = 1;
		this._cbResampling.Text = StringResolver.GetString(1998769451);
		// 
		// _nudQuality
		// 
		this._nudQuality.Accessibility = null;
		this._nudQuality.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this._nudQuality.DefaultWidth = 195;
		this._nudQuality.FontLabelText = null;
		((System.Windows.Forms.Control)this._nudQuality).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this._nudQuality.StepValue = new decimal(new int[] {
        5,
        0,
        0,
        0});
		this._nudQuality.InputKind = DynamicFieldControl.EditorKind.Integer;
		this._nudQuality.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998769471))));
		this._nudQuality.Location = new System.Drawing.Point(7, 99);
		this._nudQuality.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
		this._nudQuality.MaximumValue = new decimal(new int[] {
        100,
        0,
        0,
        0});
		this._nudQuality.DropDownDefaultIndex = null;
		this._nudQuality.MinimumValue = new decimal(new int[] {
        10,
        0,
        0,
        0});
		this._nudQuality.Name = StringResolver.GetString(1998769622);
		((System.Windows.Forms.Control)this._nudQuality).Size = new System.Drawing.Size(265, 30);
		this._nudQuality.TabIndex = 0;
		this._nudQuality.Text = StringResolver.GetString(1998769639);
		// 
		// _pnlMovement
		// 
		this._pnlMovement.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
		this._pnlMovement.Controls.Add(this._nudHeight);
		this._pnlMovement.Controls.Add(this._chkAutoZoom);
		this._pnlMovement.Controls.Add(this._chk3x3);
		this._pnlMovement.Controls.Add(this._chkSliderBar);
		this._pnlMovement.Controls.Add(this._chkSlide);
		this._pnlMovement.Controls.Add(this._cbAction);
		this._pnlMovement.Location = new System.Drawing.Point(7, 99);
		this._pnlMovement.Margin = new System.Windows.Forms.Padding(0, 8, 0, 0);
		this._pnlMovement.Name = StringResolver.GetString(1998769652);
		this._pnlMovement.Size = new System.Drawing.Size(475, 203);
		this._pnlMovement.TabIndex = 2;
		// 
		// _nudHeight
		// 
		this._nudHeight.Accessibility = null;
		this._nudHeight.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this._nudHeight.DefaultWidth = 195;
		this._nudHeight.FontLabelText = null;
		((System.Windows.Forms.Control)this._nudHeight).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this._nudHeight.StepValue = new decimal(new int[] {
        5,
        0,
        0,
        0});
		this._nudHeight.InputKind = DynamicFieldControl.EditorKind.Integer;
		this._nudHeight.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998769546))));
		this._nudHeight.Location = new System.Drawing.Point(0, 36);
		this._nudHeight.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
		this._nudHeight.MaximumValue = new decimal(new int[] {
        1920,
        0,
        0,
        0});
		this._nudHeight.DropDownDefaultIndex = null;
		this._nudHeight.MinimumValue = new decimal(new int[] {
        10,
        0,
        0,
        0});
		this._nudHeight.Name = StringResolver.GetString(1998769571);
		((System.Windows.Forms.Control)this._nudHeight).Size = new System.Drawing.Size(265, 30);
		this._nudHeight.TabIndex = 95;
		this._nudHeight.Text = StringResolver.GetString(1998769590);
		// 
		// _chkAutoZoom
		// 
		this._chkAutoZoom.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
		this._chkAutoZoom.AutoSize = true;
		this._chkAutoZoom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
		this._chkAutoZoom.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this._chkAutoZoom.Location = new System.Drawing.Point(3, 179);
		this._chkAutoZoom.OuterMargin = new System.Windows.Forms.Padding(3, 8, 3, 0);
		this._chkAutoZoom.Name = StringResolver.GetString(1998769221);
		this._chkAutoZoom.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
		this._chkAutoZoom.Size = new System.Drawing.Size(128, 21);
		this._chkAutoZoom.TabIndex = 4;
		this._chkAutoZoom.Text = StringResolver.GetString(1998769221);
		// 
		// _chk3x3
		// 
		this._chk3x3.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
		this._chk3x3.AutoSize = true;
		this._chk3x3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
		this._chk3x3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this._chk3x3.Location = new System.Drawing.Point(3, 146);
		this._chk3x3.OuterMargin = new System.Windows.Forms.Padding(3, 8, 3, 0);
		this._chk3x3.Name = StringResolver.GetString(1998769243);
		this._chk3x3.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
		this._chk3x3.Size = new System.Drawing.Size(125, 21);
		this._chk3x3.TabIndex = 3;
		this._chk3x3.Text = StringResolver.GetString(1998769243);
		// 
		// _chkSliderBar
		// 
		this._chkSliderBar.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
		this._chkSliderBar.AutoSize = true;
		this._chkSliderBar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
		this._chkSliderBar.TextFont = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this._chkSliderBar.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this._chkSliderBar.Location = new System.Drawing.Point(24, 109);
		this._chkSliderBar.OuterMargin = new System.Windows.Forms.Padding(3, 8, 3, 0);
		this._chkSliderBar.Name = StringResolver.GetString(1998769262);
		this._chkSliderBar.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
		this._chkSliderBar.Size = new System.Drawing.Size(97, 21);
		this._chkSliderBar.TabIndex = 2;
		this._chkSliderBar.Text = StringResolver.GetString(1998769262);
		// 
		// _chkSlide
		// 
		this._chkSlide.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
		this._chkSlide.AutoSize = true;
		this._chkSlide.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
		this._chkSlide.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this._chkSlide.Location = new System.Drawing.Point(3, 75);
		this._chkSlide.OuterMargin = new System.Windows.Forms.Padding(3, 8, 3, 0);
		this._chkSlide.Name = StringResolver.GetString(1998769278);
		this._chkSlide.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
		this._chkSlide.Size = new System.Drawing.Size(144, 21);
		this._chkSlide.TabIndex = 1;
		this._chkSlide.Text = StringResolver.GetString(1998769278);
		this._chkSlide.AddClickListener(new System.EventHandler(this._ChkSlide_CheckedChanged));
		// 
		// _cbAction
		// 
		this._cbAction.Accessibility = null;
		this._cbAction.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
		this._cbAction.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this._cbAction.DefaultWidth = 195;
		this._cbAction.FontLabelText = null;
		((System.Windows.Forms.Control)this._cbAction).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this._cbAction.InputKind = DynamicFieldControl.EditorKind.DropDown;
		this._cbAction.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998769170))));
		this._cbAction.Location = new System.Drawing.Point(0, 0);
		this._cbAction.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
		this._cbAction.DropDownDefaultIndex = null;
		this._cbAction.Name = StringResolver.GetString(1998769194);
		this._cbAction.DropDownEditable = true;
		((System.Windows.Forms.Control)this._cbAction).Size = new System.Drawing.Size(475, 30);
		this._cbAction.TabIndex = 0;
		this._cbAction.Text = StringResolver.GetString(1998769208);
		this._cbAction.AddClickListener(new System.EventHandler(this._cbAction_SelectedIndexChanged));
		// 
		// _panelMouseOver
		// 
		this._panelMouseOver.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
		this._panelMouseOver.Controls.Add(this._panelMouseOverProps);
		this._panelMouseOver.Controls.Add(this._lblMouseOver);
		this._panelMouseOver.Controls.Add(this._cbMouseOver);
		this._panelMouseOver.Dock = System.Windows.Forms.DockStyle.Fill;
		this._panelMouseOver.Location = new System.Drawing.Point(529, 0);
		this._panelMouseOver.Margin = new System.Windows.Forms.Padding(15, 0, 0, 0);
		this._panelMouseOver.Name = StringResolver.GetString(1998708990);
		this._panelMouseOver.Size = new System.Drawing.Size(499, 478);
		this._panelMouseOver.TabIndex = 97;
		// 
		// _panelMouseOverProps
		// 
		this._panelMouseOverProps.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
		this._panelMouseOverProps.Controls.Add(this._lblMouseOverEffects);
		this._panelMouseOverProps.Location = new System.Drawing.Point(0, 72);
		this._panelMouseOverProps.Margin = new System.Windows.Forms.Padding(0);
		this._panelMouseOverProps.Name = StringResolver.GetString(1998769358);
		this._panelMouseOverProps.Size = new System.Drawing.Size(485, 374);
		this._panelMouseOverProps.TabIndex = 2;
		// 
		// _lblMouseOverEffects
		// 
		this._lblMouseOverEffects.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
		this._lblMouseOverEffects.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
		this._lblMouseOverEffects.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this._lblMouseOverEffects.Location = new System.Drawing.Point(0, 0);
		this._lblMouseOverEffects.Name = StringResolver.GetString(1998769376);
		this._lblMouseOverEffects.Size = new System.Drawing.Size(485, 20);
		this._lblMouseOverEffects.TabIndex = 98;
		this._lblMouseOverEffects.Text = StringResolver.GetString(1998769376);
		this._lblMouseOverEffects.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// _lblMouseOver
		// 
		this._lblMouseOver.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
		this._lblMouseOver.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
		this._lblMouseOver.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this._lblMouseOver.Location = new System.Drawing.Point(5, 0);
		this._lblMouseOver.Name = StringResolver.GetString(1998769282);
		this._lblMouseOver.Size = new System.Drawing.Size(480, 20);
		this._lblMouseOver.TabIndex = 0;
		this._lblMouseOver.Text = StringResolver.GetString(1998769282);
		this._lblMouseOver.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// _cbMouseOver
		// 
		this._cbMouseOver.Accessibility = null;
		this._cbMouseOver.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
		this._cbMouseOver.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this._cbMouseOver.IconSide = DynamicFieldControl.FieldState.Icon;
		this._cbMouseOver.DefaultWidth = 120;
		this._cbMouseOver.FontLabelText = null;
		((System.Windows.Forms.Control)this._cbMouseOver).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this._cbMouseOver.ImageList = this._cbMouseOver_IMGS;
		this._cbMouseOver.InputKind = DynamicFieldControl.EditorKind.DropDown;
		this._cbMouseOver.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998769304))));
		this._cbMouseOver.Location = new System.Drawing.Point(3, 28);
		this._cbMouseOver.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
		this._cbMouseOver.DropDownDefaultIndex = null;
		this._cbMouseOver.Name = StringResolver.GetString(1998769336);
		((System.Windows.Forms.Control)this._cbMouseOver).Size = new System.Drawing.Size(482, 34);
		this._cbMouseOver.TabIndex = 1;
		this._cbMouseOver.AddClickListener(new System.EventHandler(this._cbMouseOver_SelectedIndexChanged));
		// 
		// _cbMouseOver_IMGS
		// 
		this._cbMouseOver_IMGS.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringResolver.GetString(1998768982))));
		this._cbMouseOver_IMGS.TransparentColor = System.Drawing.Color.Transparent;
		this._cbMouseOver_IMGS.Images.SetKeyName(0, StringResolver.GetString(1998769908));
		this._cbMouseOver_IMGS.Images.SetKeyName(1, StringResolver.GetString(1998769016));
		this._cbMouseOver_IMGS.Images.SetKeyName(2, StringResolver.GetString(1998768916));
		this._cbMouseOver_IMGS.Images.SetKeyName(3, StringResolver.GetString(1998768939));
		this._cbMouseOver_IMGS.Images.SetKeyName(4, StringResolver.GetString(1998769094));
		this._cbMouseOver_IMGS.Images.SetKeyName(5, StringResolver.GetString(1998769118));
		this._cbMouseOver_IMGS.Images.SetKeyName(6, StringResolver.GetString(1998769133));
		this._cbMouseOver_IMGS.Images.SetKeyName(7, StringResolver.GetString(1998769034));
		this._cbMouseOver_IMGS.Images.SetKeyName(8, StringResolver.GetString(1998769058));
		this._cbMouseOver_IMGS.Images.SetKeyName(9, StringResolver.GetString(1998769078));
		this._cbMouseOver_IMGS.Images.SetKeyName(10, StringResolver.GetString(1998768715));
		// 
		// _pbxTemp
		// 
		this._pbxTemp.BackColor = System.Drawing.Color.DarkGray;
		this._pbxTemp.ErrorImage = null;
		this._pbxTemp.InitialImage = null;
		this._pbxTemp.Location = new System.Drawing.Point(593, 12);
		this._pbxTemp.Name = StringResolver.GetString(1998768734);
		this._pbxTemp.Size = new System.Drawing.Size(37, 32);
		this._pbxTemp.TabIndex = 58;
		this._pbxTemp.TabStop = false;
		this._pbxTemp.Visible = false;
		// 
		// _btnEdit
		// 
		this._btnEdit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
		this._btnEdit.Enabled = false;
		this._btnEdit.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(186)))), ((int)(((byte)(205)))));
		this._btnEdit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(231)))), ((int)(((byte)(241)))));
		this._btnEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this._btnEdit.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F);
		this._btnEdit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this._btnEdit.Location = new System.Drawing.Point(183, 416);
		this._btnEdit.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
		this._btnEdit.Name = StringResolver.GetString(1998641805);
		this._btnEdit.Size = new System.Drawing.Size(130, 30);
		this._btnEdit.TabIndex = 0;
		this._btnEdit.Text = StringResolver.GetString(1998641805);
		this._btnEdit.UseVisualStyleBackColor = false;
		this._btnEdit.Click += new System.EventHandler(this._btnEdit_Click);
		// 
		// _panelSource
		// 
		this._panelSource.Controls.Add(this._ctrlSize);
		this._panelSource.Controls.Add(this._tbLink);
		this._panelSource.Controls.Add(this._imagePicker);
		this._panelSource.Controls.Add(this._lblLink);
		this._panelSource.Dock = System.Windows.Forms.DockStyle.Fill;
		this._panelSource.Location = new System.Drawing.Point(0, 0);
		this._panelSource.Margin = new System.Windows.Forms.Padding(0);
		this._panelSource.Name = StringResolver.GetString(1998709194);
		this._panelSource.Size = new System.Drawing.Size(514, 478);
		this._panelSource.TabIndex = 0;
		// 
		// _ctrlSize
		// 
		this._ctrlSize.Accessibility = null;
		this._ctrlSize.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this._ctrlSize.DefaultWidth = 140;
		this._ctrlSize.FontLabelText = null;
		((System.Windows.Forms.Control)this._ctrlSize).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this._ctrlSize.StepValue = new decimal(new int[] {
        5,
        0,
        0,
        0});
		this._ctrlSize.InputKind = DynamicFieldControl.EditorKind.Dimension;
		this._ctrlSize.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998675629))));
		this._ctrlSize.Location = new System.Drawing.Point(4, 136);
		this._ctrlSize.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
		this._ctrlSize.DropDownDefaultIndex = null;
		this._ctrlSize.MinimumValue = new decimal(new int[] {
        20,
        0,
        0,
        0});
		this._ctrlSize.Name = StringResolver.GetString(1998675265);
		((System.Windows.Forms.Control)this._ctrlSize).Size = new System.Drawing.Size(270, 30);
		this._ctrlSize.TabIndex = 8;
		this._ctrlSize.Text = StringResolver.GetString(1998675283);
		// 
		// _tbLink
		// 
		this._tbLink.Accessibility = null;
		this._tbLink.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
		this._tbLink.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this._tbLink.DefaultWidth = 140;
		this._tbLink.FontLabelText = null;
		((System.Windows.Forms.Control)this._tbLink).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this._tbLink.InputKind = DynamicFieldControl.EditorKind.Link;
		this._tbLink.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998690970))));
		this._tbLink.Location = new System.Drawing.Point(4, 99);
		this._tbLink.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
		this._tbLink.DropDownDefaultIndex = null;
		this._tbLink.Name = StringResolver.GetString(1998690990);
		((System.Windows.Forms.Control)this._tbLink).Size = new System.Drawing.Size(491, 30);
		this._tbLink.TabIndex = 7;
		this._tbLink.Text = StringResolver.GetString(1998638800);
		this._tbLink.AddClickListener(new System.EventHandler(this._btnDestination_Click));
		// 
		// _imagePicker
		// 
		this._imagePicker.Accessibility = null;
		this._imagePicker.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
		this._imagePicker.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this._imagePicker.IconSide = DynamicFieldControl.FieldState.Default;
		this._imagePicker.DefaultWidth = 140;
		this._imagePicker.FontLabelText = null;
		this._imagePicker.FileFilter = StringResolver.GetString(1998768749);
		((System.Windows.Forms.Control)this._imagePicker).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this._imagePicker.InputKind = DynamicFieldControl.EditorKind.Image;
		this._imagePicker.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998768685))));
		this._imagePicker.Location = new System.Drawing.Point(3, 7);
		this._imagePicker.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
		this._imagePicker.DropDownDefaultIndex = null;
		this._imagePicker.Name = StringResolver.GetString(1998768837);
		this._imagePicker.UseAccessibility = true;
		this._imagePicker.ShowThumbnails = true;
		this._imagePicker.AllowAbsolutePath = true;
		((System.Windows.Forms.Control)this._imagePicker).Size = new System.Drawing.Size(492, 56);
		this._imagePicker.TabIndex = 1;
		this._imagePicker.Text = StringResolver.GetString(1998768859);
		this._imagePicker.AddClickListener(new System.EventHandler(this._imagePicker_ValueChanged));
		// 
		// _lblLink
		// 
		this._lblLink.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
		this._lblLink.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
		this._lblLink.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this._lblLink.Location = new System.Drawing.Point(1, 73);
		this._lblLink.Name = StringResolver.GetString(1998768878);
		this._lblLink.Size = new System.Drawing.Size(495, 20);
		this._lblLink.TabIndex = 4;
		this._lblLink.Text = StringResolver.GetString(1998768878);
		this._lblLink.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// _panelDescription
		// 
		this._panelDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
		this._panelDescription.Controls.Add(this._tbLuogo);
		this._panelDescription.Controls.Add(this._lblDescrizione);
		this._panelDescription.Controls.Add(this._lblTitolo);
		this._panelDescription.Controls.Add(this._tbDescrizione);
		this._panelDescription.Controls.Add(this._tbTitolo);
		this._panelDescription.Dock = System.Windows.Forms.DockStyle.Fill;
		this._panelDescription.Location = new System.Drawing.Point(0, 0);
		this._panelDescription.Name = StringResolver.GetString(1998773602);
		this._panelDescription.Size = new System.Drawing.Size(514, 478);
		this._panelDescription.TabIndex = 0;
		this._panelDescription.Visible = false;
		// 
		// _tbLuogo
		// 
		this._tbLuogo.Accessibility = null;
		this._tbLuogo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
		this._tbLuogo.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this._tbLuogo.IconSide = DynamicFieldControl.FieldState.Default;
		this._tbLuogo.DefaultWidth = 120;
		this._tbLuogo.FontLabelText = null;
		((System.Windows.Forms.Control)this._tbLuogo).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this._tbLuogo.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998768888))));
		this._tbLuogo.Location = new System.Drawing.Point(4, 278);
		this._tbLuogo.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
		this._tbLuogo.DropDownDefaultIndex = null;
		this._tbLuogo.Name = StringResolver.GetString(1998768791);
		((System.Windows.Forms.Control)this._tbLuogo).Size = new System.Drawing.Size(480, 56);
		this._tbLuogo.TabIndex = 3;
		this._tbLuogo.Text = StringResolver.GetString(1998768808);
		// 
		// _lblDescrizione
		// 
		this._lblDescrizione.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		this._lblDescrizione.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F);
		this._lblDescrizione.ForeColor = System.Drawing.Color.DimGray;
		this._lblDescrizione.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this._lblDescrizione.Location = new System.Drawing.Point(441, 69);
		this._lblDescrizione.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
		this._lblDescrizione.Name = StringResolver.GetString(1998768829);
		this._lblDescrizione.Size = new System.Drawing.Size(48, 17);
		this._lblDescrizione.TabIndex = 73;
		this._lblDescrizione.Text = StringResolver.GetString(1998673845);
		this._lblDescrizione.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this._lblDescrizione.Visible = false;
		// 
		// _lblTitolo
		// 
		this._lblTitolo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		this._lblTitolo.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F);
		this._lblTitolo.ForeColor = System.Drawing.Color.DimGray;
		this._lblTitolo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this._lblTitolo.Location = new System.Drawing.Point(441, 7);
		this._lblTitolo.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
		this._lblTitolo.Name = StringResolver.GetString(1998768471);
		this._lblTitolo.Size = new System.Drawing.Size(48, 17);
		this._lblTitolo.TabIndex = 0;
		this._lblTitolo.Text = StringResolver.GetString(1998673845);
		this._lblTitolo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this._lblTitolo.Visible = false;
		// 
		// _tbDescrizione
		// 
		this._tbDescrizione.Accessibility = null;
		this._tbDescrizione.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
		this._tbDescrizione.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this._tbDescrizione.IconSide = DynamicFieldControl.FieldState.Default;
		this._tbDescrizione.DefaultWidth = 120;
		this._tbDescrizione.FontLabelText = null;
		((System.Windows.Forms.Control)this._tbDescrizione).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this._tbDescrizione.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998768491))));
		this._tbDescrizione.Location = new System.Drawing.Point(4, 67);
		this._tbDescrizione.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
		this._tbDescrizione.DropDownDefaultIndex = null;
		this._tbDescrizione.IsEscaped = true;
		this._tbDescrizione.Name = StringResolver.GetString(1998768386);
		((System.Windows.Forms.Control)this._tbDescrizione).Size = new System.Drawing.Size(480, 205);
		this._tbDescrizione.TabIndex = 2;
		this._tbDescrizione.Text = StringResolver.GetString(1998618698);
		this._tbDescrizione.AddClickListener(new System.EventHandler(this._tbCaption_TextChanged));
		// 
		// _tbTitolo
		// 
		this._tbTitolo.Accessibility = null;
		this._tbTitolo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
		this._tbTitolo.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this._tbTitolo.IconSide = DynamicFieldControl.FieldState.Default;
		this._tbTitolo.DefaultWidth = 120;
		this._tbTitolo.FontLabelText = null;
		((System.Windows.Forms.Control)this._tbTitolo).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this._tbTitolo.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998684369))));
		this._tbTitolo.Location = new System.Drawing.Point(4, 5);
		this._tbTitolo.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
		this._tbTitolo.DropDownDefaultIndex = null;
		this._tbTitolo.Name = StringResolver.GetString(1998684394);
		((System.Windows.Forms.Control)this._tbTitolo).Size = new System.Drawing.Size(480, 56);
		this._tbTitolo.TabIndex = 1;
		this._tbTitolo.Text = StringResolver.GetString(1998665009);
		this._tbTitolo.AddClickListener(new System.EventHandler(this._tbCaption_TextChanged));
		// 
		// _lblPreview
		// 
		this._lblPreview.BackColor = System.Drawing.Color.Transparent;
		this._lblPreview.Dock = System.Windows.Forms.DockStyle.Top;
		this._lblPreview.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
		this._lblPreview.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this._lblPreview.Location = new System.Drawing.Point(0, 0);
		this._lblPreview.Name = StringResolver.GetString(1998689765);
		this._lblPreview.Size = new System.Drawing.Size(499, 20);
		this._lblPreview.TabIndex = 54;
		this._lblPreview.Text = StringResolver.GetString(1998689765);
		this._lblPreview.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// _panelPreview
		// 
		this._panelPreview.Controls.Add(this._pbxPicture);
		this._panelPreview.Controls.Add(this._lblPreview);
		this._panelPreview.Controls.Add(this._btnEdit);
		this._panelPreview.Dock = System.Windows.Forms.DockStyle.Fill;
		this._panelPreview.Location = new System.Drawing.Point(529, 0);
		this._panelPreview.Margin = new System.Windows.Forms.Padding(15, 0, 0, 0);
		this._panelPreview.Name = StringResolver.GetString(1998689735);
		this._panelPreview.Size = new System.Drawing.Size(499, 478);
		this._panelPreview.TabIndex = 57;
		this._panelPreview.SizeChanged += new System.EventHandler(this._Pane_SizeChanged);
		// 
		// _pbxPicture
		// 
		this._pbxPicture.CausesValidation = false;
		this._pbxPicture.Location = new System.Drawing.Point(0, 28);
		this._pbxPicture.Name = StringResolver.GetString(1998633465);
		this._pbxPicture.Size = new System.Drawing.Size(496, 378);
		this._pbxPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
		this._pbxPicture.TabIndex = 68;
		this._pbxPicture.TabStop = false;
		this._pbxPicture.DoubleClick += new System.EventHandler(this._btnEdit_Click);
		// 
		// _tabDescription
		// 
		this._tabDescription.BackColor = System.Drawing.Color.White;
		this._tabDescription.BackgroundImage = ImageResources.GetBitmap025();
		this._tabDescription.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
		this._tabDescription.BoldWhenChecked = true;
		this._tabDescription.CausesValidation = false;
		this._tabDescription.Cursor = System.Windows.Forms.Cursors.Hand;
		this._tabDescription.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9F);
		this._tabDescription.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(71)))), ((int)(((byte)(79)))));
		this._tabDescription.NormalForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(71)))), ((int)(((byte)(79)))));
		this._tabDescription.NormalImage = ImageResources.GetBitmap025();
		this._tabDescription.CheckedImage = ImageResources.GetBitmap026();
		this._tabDescription.LabelFont = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this._tabDescription.LinkedPanel = this._panelDescription;
		this._tabDescription.Location = new System.Drawing.Point(330, 0);
		this._tabDescription.Margin = new System.Windows.Forms.Padding(0);
		this._tabDescription.Name = StringResolver.GetString(1998687556);
		this._tabDescription.Size = new System.Drawing.Size(156, 36);
		this._tabDescription.TabIndex = 4;
		this._tabDescription.Text = StringResolver.GetString(1998687556);
		this._tabDescription.ToolTipText = null;
		this._tabDescription.AddClickListener(new System.Windows.Forms.MouseEventHandler(this._btnDestination_MouseDown));
		// 
		// _tabSettings
		// 
		this._tabSettings.BackColor = System.Drawing.Color.White;
		this._tabSettings.BackgroundImage = ImageResources.GetBitmap025();
		this._tabSettings.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
		this._tabSettings.BoldWhenChecked = true;
		this._tabSettings.CausesValidation = false;
		this._tabSettings.Cursor = System.Windows.Forms.Cursors.Hand;
		this._tabSettings.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9F);
		this._tabSettings.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(71)))), ((int)(((byte)(79)))));
		this._tabSettings.NormalForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(71)))), ((int)(((byte)(79)))));
		this._tabSettings.NormalImage = ImageResources.GetBitmap025();
		this._tabSettings.CheckedImage = ImageResources.GetBitmap026();
		this._tabSettings.LabelFont = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this._tabSettings.LinkedPanel = this._layoutSettings;
		this._tabSettings.Location = new System.Drawing.Point(174, 0);
		this._tabSettings.Margin = new System.Windows.Forms.Padding(0);
		this._tabSettings.Name = StringResolver.GetString(1998692025);
		this._tabSettings.Size = new System.Drawing.Size(156, 36);
		this._tabSettings.TabIndex = 3;
		this._tabSettings.Text = StringResolver.GetString(1998692025);
		this._tabSettings.ToolTipText = null;
		this._tabSettings.AddClickListener(new System.Windows.Forms.MouseEventHandler(this._btnDestination_MouseDown));
		// 
		// _layoutSettings
		// 
		this._layoutSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
		this._layoutSettings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
		this._layoutSettings.ColumnCount = 2;
		this._layoutSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
		this._layoutSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
		this._layoutSettings.Controls.Add(this._panelMouseOver, 1, 0);
		this._layoutSettings.Controls.Add(this._panelSettings, 0, 0);
		this._layoutSettings.Location = new System.Drawing.Point(20, 46);
		this._layoutSettings.Margin = new System.Windows.Forms.Padding(20);
		this._layoutSettings.MaximumSize = new System.Drawing.Size(1068, 800);
		this._layoutSettings.Name = StringResolver.GetString(1998691657);
		this._layoutSettings.RowCount = 1;
		this._layoutSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
		this._layoutSettings.Size = new System.Drawing.Size(1028, 478);
		this._layoutSettings.TabIndex = 59;
		this._layoutSettings.Visible = false;
		// 
		// _tabImage
		// 
		this._tabImage.BackColor = System.Drawing.Color.White;
		this._tabImage.BackgroundImage = ImageResources.GetBitmap026();
		this._tabImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
		this._tabImage.BoldWhenChecked = true;
		this._tabImage.CausesValidation = false;
		this._tabImage.Cursor = System.Windows.Forms.Cursors.Hand;
		this._tabImage.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9F);
		this._tabImage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(71)))), ((int)(((byte)(79)))));
		this._tabImage.NormalForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(71)))), ((int)(((byte)(79)))));
		this._tabImage.NormalImage = ImageResources.GetBitmap025();
		this._tabImage.CheckedImage = ImageResources.GetBitmap026();
		this._tabImage.LabelFont = new System.Drawing.Font(StringResolver.GetString(1998640525), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this._tabImage.LinkedPanel = this._panelSource;
		this._tabImage.Checked = true;
		this._tabImage.Location = new System.Drawing.Point(18, 0);
		this._tabImage.Margin = new System.Windows.Forms.Padding(0, 6, 6, 0);
		this._tabImage.Name = StringResolver.GetString(1998691675);
		this._tabImage.Size = new System.Drawing.Size(156, 36);
		this._tabImage.TabIndex = 2;
		this._tabImage.Text = StringResolver.GetString(1998691675);
		this._tabImage.ToolTipText = null;
		// 
		// _layoutMain
		// 
		this._layoutMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
		this._layoutMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
		this._layoutMain.ColumnCount = 2;
		this._layoutMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
		this._layoutMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
		this._layoutMain.Controls.Add(this._panelPreview, 1, 0);
		this._layoutMain.Controls.Add(this._panelMain, 0, 0);
		this._layoutMain.Location = new System.Drawing.Point(20, 46);
		this._layoutMain.Margin = new System.Windows.Forms.Padding(20);
		this._layoutMain.MaximumSize = new System.Drawing.Size(1068, 800);
		this._layoutMain.Name = StringResolver.GetString(1998768403);
		this._layoutMain.RowCount = 1;
		this._layoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this._layoutMain.Size = new System.Drawing.Size(1028, 478);
		this._layoutMain.TabIndex = 60;
		// 
		// _panelMain
		// 
		this._panelMain.Controls.Add(this._panelSource);
		this._panelMain.Controls.Add(this._panelDescription);
		this._panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
		this._panelMain.Location = new System.Drawing.Point(0, 0);
		this._panelMain.Margin = new System.Windows.Forms.Padding(0);
		this._panelMain.Name = StringResolver.GetString(1998768416);
		this._panelMain.Size = new System.Drawing.Size(514, 478);
		this._panelMain.TabIndex = 58;
		// 
		// ObjectImagePane
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.Controls.Add(this._pbxTemp);
		this.Controls.Add(this._tabDescription);
		this.Controls.Add(this._tabSettings);
		this.Controls.Add(this._tabImage);
		this.Controls.Add(this._layoutSettings);
		this.Controls.Add(this._layoutMain);
		this.SetStatus(string.Empty);
		this.Name = StringResolver.GetString(1998768433);
		this.Controls.SetChildIndex(this._layoutMain, 0);
		this.Controls.SetChildIndex(this._layoutSettings, 0);
		this.Controls.SetChildIndex(this.StatusLabel, 0);
		this.Controls.SetChildIndex(this._tabImage, 0);
		this.Controls.SetChildIndex(this._tabSettings, 0);
		this.Controls.SetChildIndex(this._tabDescription, 0);
		this.Controls.SetChildIndex(this._pbxTemp, 0);
		this.Controls.SetChildIndex(this.Caption, 0);
		this._panelSettings.ResumeLayout(false);
		this._panelSettings.PerformLayout();
		this._pnlMovement.ResumeLayout(false);
		this._pnlMovement.PerformLayout();
		this._panelMouseOver.ResumeLayout(false);
		this._panelMouseOverProps.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this._pbxTemp)).EndInit();
		this._panelSource.ResumeLayout(false);
		this._panelDescription.ResumeLayout(false);
		this._panelPreview.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this._pbxPicture)).EndInit();
		this._layoutSettings.ResumeLayout(false);
		this._layoutMain.ResumeLayout(false);
		this._panelMain.ResumeLayout(false);
		this.ResumeLayout(false);
		this.PerformLayout();

	}

	#endregion

	#region Fields

	/// <summary>
	/// Set for the duration of MovePrevious; read by FillPreview and _UpdatePropertiesFromPane.
	/// </summary>
	private bool m_isLoading;

	/// <summary>
	/// Editors for the current mouse-over type. The meaning of each index differs by type: for
	/// example, [1] is the border width, the glow spread or the overlay alignment.
	/// </summary>
	private DynamicFieldControl[] m_techControls;

	/// <summary>
	/// Extra check box used by the jump, inner text and pulse editors; null for the other types.
	/// </summary>
	private ActionLabel m_optionCheck;

	/// <summary>
	/// Type whose editors are currently built; _UpdatePropertiesFromPane reads it instead of the
	/// dropdown position.
	/// </summary>
	private int m_mouseOverIndex;

	/// <summary>
	/// Designer component container, disposed in Dispose when disposing is true.
	/// </summary>
	private System.ComponentModel.IContainer components;

	private DevComponents.DotNetBar.TabItem _imageTab;
	private DevComponents.DotNetBar.TabItem _mouseOverTab;
	private System.Windows.Forms.Panel _pnlMovement;
	private System.Windows.Forms.Panel _panelSource;
	private SeparatorLabel _lblLink;
	private SeparatorLabel _lblPreview;
	private System.Windows.Forms.Panel _panelDescription;
	private ActionLabel _chkSlide;
	private ActionLabel _chkSliderBar;
	private ActionLabel _chk3x3;
	private ActionLabel _chkAutoZoom;
	private System.Windows.Forms.Panel _panelPreview;
	private UnderlineLabel _lblTitolo;
	private UnderlineLabel _lblDescrizione;
	private SeparatorLabel _lblProtection;
	private ActionLabel _chkProtection;
	private SeparatorLabel _lblDisplay;
	/// <summary>
	/// Hidden picture box used only to load URL images in FillPreview.
	/// </summary>
	private System.Windows.Forms.PictureBox _pbxTemp;
	private ImageButton _tabDescription;
	private ImageButton _tabSettings;
	private ImageButton _tabImage;
	private UnderlineLabel _lblProtectionInfo;
	private System.Windows.Forms.PictureBox _pbxPicture;
	private RoundedButton _btnEdit;
	private DynamicFieldControl _imagePicker;
	private DynamicFieldControl _tbLink;
	private DynamicFieldControl _cbDisplay;
	private System.Windows.Forms.ImageList cbDisplay_IMGS;
	private DynamicFieldControl _cbAction;
	/// <summary>
	/// Holds StartZoom at action position 0 and Height otherwise; its range is reset on each action
	/// switch.
	/// </summary>
	private DynamicFieldControl _nudHeight;
	private SeparatorLabel _lblOptions;
	private DynamicFieldControl _nudQuality;
	private DynamicFieldControl _cbResampling;
	private DynamicFieldControl _ctrlSize;
	private System.Windows.Forms.Panel _panelMouseOver;
	private System.Windows.Forms.Panel _panelSettings;
	private SeparatorLabel _lblMouseOver;
	private DynamicFieldControl _cbMouseOver;
	private SeparatorLabel _lblMouseOverEffects;
	private System.Windows.Forms.ImageList _cbMouseOver_IMGS;
	private DynamicFieldControl _tbTitolo;
	private DynamicFieldControl _tbDescrizione;
	private DynamicFieldControl _tbLuogo;
	private System.Windows.Forms.Panel _panelMouseOverProps;
	private System.Windows.Forms.TableLayoutPanel _layoutSettings;
	private System.Windows.Forms.TableLayoutPanel _layoutMain;
	private System.Windows.Forms.Panel _panelMain;

	/// <summary>
	/// -1 until an action index is recorded; _cbAction_SelectedIndexChanged uses this to skip
	/// saving a Height that was never shown.
	/// </summary>
	private int m_lastMovementIndex = -1;

	/// <summary>
	/// One slot per MouseOverEffectsType value, indexed by the integer value. Slots start null and
	/// are filled on first selection or on load.
	/// </summary>
	private MouseOverEffect[] m_MouseOverEffects = new MouseOverEffect[Enum.GetValues(typeof(MouseOverEffectsType)).Length];

	#endregion
}

#endregion
