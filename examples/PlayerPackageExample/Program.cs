using System;
using System.IO;
using System.Linq;
using gameProtobuf;
using ProtoBuf;

// save FILE ID NAME [ITEM...]: writes a GameMsg carrying a PlayerPackage to FILE.
// load FILE: reads the GameMsg back and prints it, and the player where Type is PACKAGE.
if (args.Length >= 4 && args[0] == "save")
{
    var player = new PlayerData { Id = args[2], Name = args[3] };
    player.Inventory.AddRange(args.Skip(4).Select(long.Parse));
    var package = new PlayerPackage { PlayerData = player, WorldItems = new WorldItems(), Collections = new Collections() };
    var data = new MemoryStream();
    Serializer.Serialize(data, package);
    var msg = new GameMsg { Status = GameMsg.GameStatus.OK, Type = GameMsg.GameType.PACKAGE, Data = data.ToArray() };
    using var file = File.Create(args[1]);
    Serializer.Serialize(file, msg);
}
else if (args.Length == 2 && args[0] == "load")
{
    GameMsg msg;
    using (var file = File.OpenRead(args[1]))
        msg = Serializer.Deserialize<GameMsg>(file);
    Console.WriteLine($"Status: {msg.Status}");
    Console.WriteLine($"Type: {msg.Type}");
    Console.WriteLine($"Err: {msg.Err}");
    if (msg.Type == GameMsg.GameType.PACKAGE)
    {
        var player = Serializer.Deserialize<PlayerPackage>(new MemoryStream(msg.Data)).PlayerData;
        Console.WriteLine($"Id: {player.Id}");
        Console.WriteLine($"Name: {player.Name}");
        Console.WriteLine($"Inventory: {string.Join(" ", player.Inventory)}");
    }
}
else
{
    Console.Error.WriteLine("usage: save FILE ID NAME [ITEM...] | load FILE");
    return 1;
}
return 0;
