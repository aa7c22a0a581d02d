/*
 * Reads all of standard input and prints it escaped by Json.ToEscapedString.
 */
#:project src/NetBox.csproj
System.Console.WriteLine(NetBox.Json.ToEscapedString(System.Console.In.ReadToEnd()));
