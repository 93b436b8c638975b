// Starts the stand-in WeChat Work API server, e.g. dotnet run --project stubs/WechatWorkServer --urls http://127.0.0.1:5080
WechatWorkServer.StubServer.Build(args).Run();
