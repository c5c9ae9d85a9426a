// Recognises one invoice: dotnet run --project example -- API_URL KEY SECRET IMG_URL IMG_BASE64 FILE_PATH
// (pass "" for the image sources not used).
using System;
using MethodClass;

Api.ApiUrl = args[0];
Api.AccessKey = args[1];
Api.AccessSecret = args[2];
Console.WriteLine(Api.GetResult(args[3], args[4], args[5]));
