/*
 * Saves args[0] as the config entry, then prints ReturnLanguageText's result and the text it
 * leaves behind.
 */
#:project ../src/MacMBoxExport.csproj
using MacMBoxExport;

ConfigFileWriter writer = new ConfigFileWriter();
writer.AddEntryInToConfigFile(args[0]);
String strText = args[2];
String strValue = writer.ReturnLanguageText(ref strText, args[1]);
Console.WriteLine(strValue);
Console.WriteLine(strText);
