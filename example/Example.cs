using System;

// Does the engine's part: builds text from key=value arguments, then reads each key back.
MiteraJson json = new MiteraJson();
foreach (string arg in args)
{
  string[] pair = arg.Split('=', 2);
  json.addFeild(pair[0], pair[1]);
}
string text = json.jsonToString();
Console.WriteLine(text);
Console.WriteLine(json.jsonToStringRequest());
MiteraJson read = new MiteraJson(text);
foreach (string arg in args)
{
  string key = arg.Split('=')[0];
  Console.WriteLine(key + ": " + read.getFeild(key));
}
