using System;

// Makes and starts the scripts, prints the starting status, then presses the button of each script
// named on the input; at the end of the input, the scripts are told the application quits.
var stage = new changjing();
Console.Write(stage.Changes());
for (var line = Console.ReadLine(); line != null; line = Console.ReadLine())
{
    if (line.Trim() != "")
    {
        Console.Write(stage.Press(line.Trim()));
    }
}
stage.Call("OnApplicationQuit");
