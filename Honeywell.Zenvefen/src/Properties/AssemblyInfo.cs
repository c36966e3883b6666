using System.Reflection;

// The program's version: the about box shows it and the start-up compares it with the database's
// VersionInfoAddr.
[assembly: AssemblyVersion("8.1.0.0")]
