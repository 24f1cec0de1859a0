using System;
using Microsoft.Dynamics.Nav.APPAPIService;

var service = new APPAPIService();
Console.WriteLine(service.CheckForInternetConnection(args[0]));
Console.WriteLine(service.x());
