/// <summary>
/// Object editor for ObjectVideoSound, adding nothing beyond ObjectEditorForm's own behaviour.
/// </summary>
public class VideoSoundListPane : ObjectEditorForm<NorroTor.BL.Project.Objects.ObjectVideoSound>
{
	public VideoSoundListPane()
	{
	}
}
