// Reads the host's commands, one a line, from standard input; scene.cs tells what they do.
using System;

scene game = new scene();
string line;
while ((line = Console.ReadLine()) != null)
	game.Run(line);
