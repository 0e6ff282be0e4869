// The tests point the activation server address (an internal setting) at their own address.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("NorroTor.Tests")]
