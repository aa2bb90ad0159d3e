/*
 * Example: starts one run's state, swaps in its data and reads a user response.
 */
#:project src/Obsalin.csproj
#:property PublishAot=false
using System;
using System.Collections.Generic;
using System.Text.Json;
using Obsalin;

var session = new AppSession("c1", "run", new AppSettings());
Console.WriteLine($"TargetLimit {session.TargetLimit}, Page {session.Page}, ScrollKe {session.ScrollKe}, Results {session.Results.Count}");
session.SetData(new List<Lead> { new Lead(), new Lead() }, new List<Log> { new Log() });
Console.WriteLine($"Results {session.Results.Count}, Logs {session.Logs.Count}, LastUpdate {session.LastUpdate:O}");
var user = JsonSerializer.Deserialize<OlxUser>("{\"data\":{}}");
Console.WriteLine($"User data set: {user?.data != null}");
