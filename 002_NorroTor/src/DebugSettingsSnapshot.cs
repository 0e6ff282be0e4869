using System;
using System.ComponentModel;
using NorroTor.BL.Core.Settings;

/// <summary>
/// Property-grid view of the debug configuration. Every property is marked ReadOnly so the grid
/// blocks editing, but the setters stay public so FromDebugConfiguration can fill them. Category
/// names start with a digit because the grid sorts categories alphabetically, and the digit keeps
/// them in the order General, Environments, Quick Start, Project Template.
/// </summary>
public sealed class DebugSettingsSnapshot
{
    /// <summary>
    /// A public parameterless constructor lets the class be created without a configuration. All
    /// strings then stay null, booleans false and FTPMaxConnections zero.
    /// </summary>
    public DebugSettingsSnapshot() { }

    /// <summary>
    /// Copies every value once, so later changes to the configuration are not reflected until a new
    /// snapshot is built. The configuration, its QuickStartSetting, and that setting's Database and
    /// Ftp must all be non-null, or this throws NullReferenceException partway through. The
    /// environment is stored as its name in lower case, so an enum member named Production shows as
    /// "production".
    /// </summary>
    public static DebugSettingsSnapshot FromDebugConfiguration(DebugConfiguration configuration)
    {
        var settings = new DebugSettingsSnapshot();

        // General
        settings.DebugMode = configuration.DebugMode;
        settings.HideUIInfo = configuration.HideUIInfo;
        settings.DisablePluginAppAutoUpdate = configuration.DisablePluginAppAutoUpdate;
        // The value is copied as a string without checks. Null shows as an empty cell in the grid.
        settings.CircuitOverride = configuration.CircuitOverride;
        settings.DisableForbiddenPreviewConversion = configuration.DisableForbiddenPreviewConversion;
        settings.HeightsDebug = configuration.HeightsDebug;
        settings.SourcesDebug = configuration.SourcesDebug;
        settings.HeightRenderingsFolder = configuration.HeightRenderingsFolder;

        // Environments
        settings.Environment = configuration.Environment.ToString().ToLowerInvariant();
        // The custom URLs below are copied even when they are null or empty. An empty cell in the
        // grid therefore means the setting was not provided, not that it was cleared here.
        settings.ApiEndpointCustomUrl = configuration.ApiEndpointCustomUrl;
        settings.HelpCenterCustomUrl = configuration.HelpCenterCustomUrl;
        settings.HelpCustomUrl = configuration.HelpCustomUrl;
        settings.RegistrationPageCustomUrl = configuration.RegistrationPageCustomUrl;
        settings.NewProjectPageCustomUrl = configuration.NewProjectPageCustomUrl;
        settings.StartPageCustomUrl = configuration.StartPageCustomUrl;
        settings.WebUICustomUrl = configuration.WebUICustomUrl;
        // MessageToUser is assigned with the environment values but is shown under "1.General".
        settings.MessageToUser = configuration.MessageToUser;

        // Quick Start
        settings.Enabled = configuration.QuickStartSetting.Enabled;
        settings.ProjectPath = configuration.QuickStartSetting.ProjectPath;
        settings.WebsiteUrl = configuration.QuickStartSetting.WebsiteUrl;
        settings.AdminPassword = configuration.QuickStartSetting.AdminPassword;
        settings.DatabaseName = configuration.QuickStartSetting.Database.DatabaseName;
        // The grid shows whatever Database.ToString returns. If that type does not override
        // ToString, this is just the type's full name, not its parameters.
        settings.DatabaseParameters = configuration.QuickStartSetting.Database.ToString();

        // The FTP values are read from the quick-start setting even when Enabled is false, so they
        // are displayed regardless of whether quick start is active.
        settings.FTPType = configuration.QuickStartSetting.Ftp.Type;
        settings.FTPFolder = configuration.QuickStartSetting.Ftp.Folder;
        settings.FTPMaxConnections = configuration.QuickStartSetting.Ftp.MaxConnections;
        // Same as DatabaseParameters: the text depends on the Ftp type's ToString. The fields
        // copied just above are shown separately and may repeat part of it.
        settings.FTPParameters = configuration.QuickStartSetting.Ftp.ToString();

        // Project Template
        settings.TemplateImport = configuration.TemplateImportDebug;
        // This comes from QuickStartSetting but is shown under "1.General" by its Category
        // attribute. Where it is assigned has no effect on where it appears.
        settings.CommonEmailAddress = configuration.QuickStartSetting.CommonEmailAddress;
        return settings;
    }

    #region Generals
    /// <summary>
    /// Defines if the App is on debug mode.
    /// </summary>
    [System.ComponentModel.Category("1.General")]
    [ReadOnly(true)]
    public bool DebugMode
    {
        get { return _debugMode; }
        set { _debugMode = value; }
    }
    private bool _debugMode;

    /// <summary>
    /// Defines if UI Info should be hidden in the main window.
    /// </summary>
    [System.ComponentModel.Category("1.General")]
    [ReadOnly(true)]
    public bool HideUIInfo
    {
        get { return _hideUIInfo; }
        set { _hideUIInfo = value; }
    }
    private bool _hideUIInfo;

    /// <summary>
    /// Defines if automatic app / publisher updates should be disabled.
    /// </summary>
    [System.ComponentModel.Category("1.General")]
    [ReadOnly(true)]
    public bool DisablePluginAppAutoUpdate
    {
        get { return _disablePluginAppAutoUpdate; }
        set { _disablePluginAppAutoUpdate = value; }
    }
    private bool _disablePluginAppAutoUpdate;

    /// <summary>
    /// Circuit override value.
    /// </summary>
    [System.ComponentModel.Category("1.General")]
    [ReadOnly(true)]
    public string CircuitOverride
    {
        get { return _circuitOverride; }
        set { _circuitOverride = value; }
    }
    private string _circuitOverride;

    /// <summary>
    /// Defines if the conversion of forbidden extensions is disabled.
    /// </summary>
    [System.ComponentModel.Category("1.General")]
    [ReadOnly(true)]
    public bool DisableForbiddenPreviewConversion
    {
        get { return _disableForbiddenPreviewConversion; }
        set { _disableForbiddenPreviewConversion = value; }
    }
    private bool _disableForbiddenPreviewConversion;

    /// <summary>
    /// Logs project heights.
    /// </summary>
    [System.ComponentModel.Category("1.General")]
    [ReadOnly(true)]
    public bool HeightsDebug
    {
        get { return _heightsDebug; }
        set { _heightsDebug = value; }
    }
    private bool _heightsDebug;

    /// <summary>
    /// Logs project sources.
    /// </summary>
    [System.ComponentModel.Category("1.General")]
    [ReadOnly(true)]
    public bool SourcesDebug
    {
        get { return _sourcesDebug; }
        set { _sourcesDebug = value; }
    }
    private bool _sourcesDebug;

    /// <summary>
    /// Message to be shown to the user.
    /// </summary>
    [System.ComponentModel.Category("1.General")]
    [ReadOnly(true)]
    public string MessageToUser
    {
        get { return _messageToUser; }
        set { _messageToUser = value; }
    }
    private string _messageToUser;

    /// <summary>
    /// Common email address used as a default value.
    /// </summary>
    [System.ComponentModel.Category("1.General")]
    [ReadOnly(true)]
    public string CommonEmailAddress
    {
        get { return _commonEmailAddress; }
        set { _commonEmailAddress = value; }
    }
    private string _commonEmailAddress;

    /// <summary>
    /// Defines the folder path to the folder where the image renderings will be generated at.
    /// </summary>
    [System.ComponentModel.Category("1.General")]
    [ReadOnly(true)]
    public string HeightRenderingsFolder
    {
        get { return _heightRenderingsFolder; }
        set { _heightRenderingsFolder = value; }
    }
    private string _heightRenderingsFolder;
    #endregion

    #region Environments

    /// <summary>
    /// Name of the selected environment, in lower case.
    /// </summary>
    [System.ComponentModel.Category("2.Environments")]
    [ReadOnly(true)]
    public string Environment
    {
        get { return _environment; }
        set { _environment = value; }
    }
    private string _environment;

    /// <summary>
    /// Overrides the API endpoint url.
    /// </summary>
    [System.ComponentModel.Category("2.Environments")]
    [ReadOnly(true)]
    public string ApiEndpointCustomUrl
    {
        get { return _apiEndpointCustomUrl; }
        set { _apiEndpointCustomUrl = value; }
    }
    private string _apiEndpointCustomUrl;

    /// <summary>
    /// Overrides the help center url.
    /// </summary>
    [System.ComponentModel.Category("2.Environments")]
    [ReadOnly(true)]
    public string HelpCenterCustomUrl
    {
        get { return _helpCenterCustomUrl; }
        set { _helpCenterCustomUrl = value; }
    }
    private string _helpCenterCustomUrl;

    /// <summary>
    /// Overrides the help url.
    /// </summary>
    [System.ComponentModel.Category("2.Environments")]
    [ReadOnly(true)]
    public string HelpCustomUrl
    {
        get { return _helpCustomUrl; }
        set { _helpCustomUrl = value; }
    }
    private string _helpCustomUrl;

    /// <summary>
    /// Overrides the register page url.
    /// </summary>
    [System.ComponentModel.Category("2.Environments")]
    [ReadOnly(true)]
    public string RegistrationPageCustomUrl
    {
        get { return _registrationPageCustomUrl; }
        set { _registrationPageCustomUrl = value; }
    }
    private string _registrationPageCustomUrl;

    /// <summary>
    /// Overrides the new project page url.
    /// </summary>
    [System.ComponentModel.Category("2.Environments")]
    [ReadOnly(true)]
    public string NewProjectPageCustomUrl
    {
        get { return _newProjectPageCustomUrl; }
        set { _newProjectPageCustomUrl = value; }
    }
    private string _newProjectPageCustomUrl;

    /// <summary>
    /// Overrides the start page url.
    /// </summary>
    [System.ComponentModel.Category("2.Environments")]
    [ReadOnly(true)]
    public string StartPageCustomUrl
    {
        get { return _startPageCustomUrl; }
        set { _startPageCustomUrl = value; }
    }
    private string _startPageCustomUrl;


    /// <summary>
    /// Overrides the web ui url.
    /// </summary>
    [System.ComponentModel.Category("2.Environments")]
    [ReadOnly(true)]
    public string WebUICustomUrl
    {
        get { return _webUICustomUrl; }
        set { _webUICustomUrl = value; }
    }
    private string _webUICustomUrl;
    #endregion

    #region Quick Start 
    /// <summary>
    /// Defines if quick start is activated or not.
    /// </summary>
    [System.ComponentModel.Category("3.Quick Start")]
    [ReadOnly(true)]
    public bool Enabled
    {
        get { return _enabled; }
        set { _enabled = value; }
    }
    private bool _enabled;

    /// <summary>
    /// project path - Defines where to get the project to be deployed.
    /// </summary>
    [System.ComponentModel.Category("3.Quick Start")]
    [ReadOnly(true)]
    public string ProjectPath
    {
        get { return _projectPath; }
        set { _projectPath = value; }
    }
    private string _projectPath;

    /// <summary>
    /// Defines the website url.
    /// </summary>
    [System.ComponentModel.Category("3.Quick Start")]
    [ReadOnly(true)]
    public string WebsiteUrl
    {
        get { return _websiteUrl; }
        set { _websiteUrl = value; }
    }
    private string _websiteUrl;

    /// <summary>
    /// Defines the admin password of deployed website.
    /// </summary>
    [System.ComponentModel.Category("3.Quick Start")]
    [ReadOnly(true)]
    public string AdminPassword
    {
        // The password is held and shown as plain text in the grid, exactly as it is in the
        // quick-start setting.
        get { return _adminPassword; }
        set { _adminPassword = value; }
    }
    private string _adminPassword;

    /// <summary>
    /// Database Parameters - Defines the database name to be deployed.
    /// </summary>
    [System.ComponentModel.Category("3.Quick Start")]
    [ReadOnly(true)]
    public string DatabaseName
    {
        get { return _databaseName; }
        set { _databaseName = value; }
    }
    private string _databaseName;

    /// <summary>
    /// Database Parameters - Defines the rest of database params.
    /// </summary>
    [System.ComponentModel.Category("3.Quick Start")]
    [ReadOnly(true)]
    public string DatabaseParameters
    {
        get { return _databaseParameters; }
        set { _databaseParameters = value; }
    }
    private string _databaseParameters;

    /// <summary>
    /// FTP Parameters - Defines the type of the server where the resources are going to be deployed.
    /// </summary>
    [System.ComponentModel.Category("3.Quick Start")]
    [ReadOnly(true)]
    public string FTPType
    {
        get { return _ftpType; }
        set { _ftpType = value; }
    }
    private string _ftpType;

    /// <summary>
    /// FTP Parameters - Defines the deployment folder in the (F)TP before publish the project.
    /// </summary>
    [System.ComponentModel.Category("3.Quick Start")]
    [ReadOnly(true)]
    public string FTPFolder
    {
        get { return _ftpFolder; }
        set { _ftpFolder = value; }
    }
    private string _ftpFolder;

    /// <summary>
    /// FTP Parameters - Defines the maximum number of connections.
    /// </summary>
    [System.ComponentModel.Category("3.Quick Start")]
    [ReadOnly(true)]
    public int FTPMaxConnections
    {
        // The value is copied as is, with no range check, so zero or a negative number appears
        // unchanged.
        get { return _ftpMaxConnection; }
        set { _ftpMaxConnection = value; }
    }
    private int _ftpMaxConnection;

    /// <summary>
    /// FTP Parameters - Defines the rest of FTP params.
    /// </summary>
    [System.ComponentModel.Category("3.Quick Start")]
    [ReadOnly(true)]
    public string FTPParameters
    {
        get { return _ftpParameters; }
        set { _ftpParameters = value; }
    }
    private string _ftpParameters;
    #endregion

    #region Project Template 
    /// <summary>
    /// Defines if the Project Template import debug is enabled.
    /// </summary>
    [System.ComponentModel.Category("4.Project Template")]
    [ReadOnly(true)]
    public bool TemplateImport
    {
        get { return _templateImport; }
        set { _templateImport = value; }
    }
    private bool _templateImport;
    #endregion
}
