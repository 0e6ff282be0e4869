/*
 * Editor form for guestbook objects; the generic base supplies all behaviour.
 */
using NorroTor.BL.Project.Objects;

public class GuestbookObjectView : ObjectEditorForm<ObjectGuestbook>
{
    public GuestbookObjectView()
    {
    }
}
