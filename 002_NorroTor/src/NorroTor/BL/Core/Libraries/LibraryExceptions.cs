using System;
using System.Collections.Generic;

namespace NorroTor.BL.Core.Libraries
{
    /// <summary>
    /// The project is held open by another editor.
    /// </summary>
    public class ProjectIsOpenException : Exception
    {
        public ProjectIsOpenException(string projectName) : base(projectName)
        {
        }
    }

    /// <summary>
    /// A copy or rename would overwrite an existing project or file.
    /// </summary>
    public class DestinationAlreadyExistException : Exception
    {
        public DestinationAlreadyExistException(string path) : base(path)
        {
        }
    }

    /// <summary>
    /// The project or file to copy, open or import is not there.
    /// </summary>
    public class SourceNotFoundException : Exception
    {
        public SourceNotFoundException(string path) : base(path)
        {
        }
    }

    /// <summary>
    /// No template with the given id is in the library.
    /// </summary>
    public class TemplateNotFoundException : Exception
    {
        public TemplateNotFoundException(string id) : base(id)
        {
        }
    }

    /// <summary>
    /// The file to import is not a template file.
    /// </summary>
    public class IWTFileNotValidException : Exception
    {
        public IWTFileNotValidException(string path) : base(path)
        {
        }
    }

    /// <summary>
    /// The template file was written by a newer version of the editor.
    /// </summary>
    public class TemplateVersionException : Exception
    {
        private readonly string version;

        public TemplateVersionException(string version) : base(version)
        {
            this.version = version;
        }

        public string GetVersion()
        {
            return this.version;
        }
    }

    /// <summary>
    /// No project of that name is in the projects folder.
    /// </summary>
    public class ProjectNotFoundException : Exception
    {
        public ProjectNotFoundException()
        {
        }

        public ProjectNotFoundException(string projectName) : base(projectName)
        {
        }
    }

    /// <summary>
    /// A folder of the projects list still holds projects, so it is not removed.
    /// </summary>
    public class FolderNotEmptyException : Exception
    {
        public FolderNotEmptyException(string folder) : base(folder)
        {
        }
    }

    /// <summary>
    /// The user already owns the template being bought.
    /// </summary>
    public class TemplateAlreadyPurchasedException : Exception
    {
        public TemplateAlreadyPurchasedException(string id) : base(id)
        {
        }
    }

    /// <summary>
    /// The user's credits don't cover the template being bought.
    /// </summary>
    public class TemplateInvalidCreditException : Exception
    {
        public TemplateInvalidCreditException(string id) : base(id)
        {
        }
    }

    /// <summary>
    /// No cell format of the library has the given id.
    /// </summary>
    public class CellFormatNotFoundException : KeyNotFoundException
    {
        public CellFormatNotFoundException(string id) : base(id)
        {
        }
    }
}
