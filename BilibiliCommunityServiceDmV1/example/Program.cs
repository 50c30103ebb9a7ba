using System;
using System.IO;
using Bilibili.Community.Service.Dm.V1;
using Google.Protobuf;

// Reads a DmPlayerConfigReq in protobuf JSON, shows its binary encoding, decodes that again and
// prints what MyReflection's file descriptor holds.
if (args.Length != 1)
{
    Console.Error.WriteLine("usage: DmPlayerConfigExample <request.json>");
    return 2;
}

DmPlayerConfigReq request;
try
{
    request = JsonParser.Default.Parse<DmPlayerConfigReq>(File.ReadAllText(args[0]));
}
catch (Exception e) when (e is InvalidJsonException or InvalidProtocolBufferException or IOException)
{
    Console.Error.WriteLine($"{args[0]}: {e.Message}");
    return 1;
}

byte[] bytes = request.ToByteArray();
Console.WriteLine($"binary ({bytes.Length} bytes): {Convert.ToBase64String(bytes)}");
DmPlayerConfigReq decoded = DmPlayerConfigReq.Parser.ParseFrom(bytes);
Console.WriteLine($"decoded: {JsonFormatter.Default.Format(decoded)}");
Console.WriteLine($"equal to the request: {decoded.Equals(request)}");

var file = MyReflection.Descriptor;
Console.WriteLine($"{file.Name}: {file.MessageTypes.Count} messages, {file.EnumTypes.Count} enums, {file.Services.Count} services");
return 0;
