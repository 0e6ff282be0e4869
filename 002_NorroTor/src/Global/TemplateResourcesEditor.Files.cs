using System;
using System.IO;
using System.Windows.Forms;
using NorroTor.BL.Project.Common;
using AttachmentData = NorroTor.BL.Project.Common.Attachment.AttachmentData;

public sealed partial class TemplateResourcesEditor
{
    /// <summary>
    /// Adds a file row from the attachment dialog; as in OnEditFileClick, the row keeps a copy of
    /// the attachment data and the dialog's attachment is released afterwards.
    /// </summary>
    void OnAddFileClick(object sender, EventArgs e)
    {
        AttachmentDialog d = new AttachmentDialog();
        d.SetAttachment(new Attachment());
        if (d.ShowDialog(this.ParentForm) == DialogResult.OK && !d.GetAttachment().FilePath.IsEmpty)
        {
            AddFileRow(d.GetAttachment());
        }
        d.GetAttachment().Remove();
        d.Dispose();
    }

    /// <summary>
    /// Each dropped file (folders are skipped) becomes a row with an empty destination.
    /// </summary>
    void OnFilesDragDrop(object sender, DragEventArgs e)
    {
        string[] files = e.Data.GetData(DataFormats.FileDrop, false) as string[];
        if (files == null)
        {
            return;
        }
        foreach (string file in files)
        {
            if (!File.Exists(file))
            {
                continue;
            }
            Attachment attachment = new Attachment();
            attachment.FilePath.FilePath = file;
            AddFileRow(attachment);
        }
    }

    private void AddFileRow(Attachment attachment)
    {
        ListViewItem item = filesListView.Items.Add(attachment.FilePath.FileName);
        item.SubItems.Add(attachment.Destination);
        item.Tag = new AttachmentData
        {
            Destination = attachment.Destination,
            FilePath = attachment.FilePath.FilePath,
            SourceId = attachment.FilePath.SourceId,
            LinkFile = attachment.LinkFile
        };
    }
}
