using System.Reflection;

[assembly: AssemblyVersion( _XceedVersionInfo.Version )]
