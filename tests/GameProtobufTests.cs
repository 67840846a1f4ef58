/*
 * Checks the protobuf-net mapping of the gameProtobuf types by round-tripping byte arrays: a full
 * PlayerPackage nested in a GameMsg, which members are written at zero or empty, and keeping of
 * undeclared fields.
 */
using System.IO;
using gameProtobuf;
using ProtoBuf;
using Xunit;

public class GameProtobufTests
{
    /// <summary>
    /// Serializes into a fresh in-memory stream and returns its whole contents, so assertions see
    /// exact bytes.
    /// </summary>
    static byte[] Write<T>(T value)
    {
        var stream = new MemoryStream();
        Serializer.Serialize(stream, value);
        return stream.ToArray();
    }

    static T Read<T>(byte[] bytes) => Serializer.Deserialize<T>(new MemoryStream(bytes));

    [Fact]
    public void PackageComesBackThroughGameMsg()
    {
        // Extremes such as ulong.MaxValue, and below a negative and a long.MinValue inventory
        // entry, check that each number's full range survives.
        var player = new PlayerData { Id = "p1", Name = "Alice", Timestamp = ulong.MaxValue, Seed = 42, Transform = new Transform(), Prefab = 7, Skin = 3 };
        player.Flags.AddRange(new[] { "admin", "beta" });
        player.Inventory.AddRange(new long[] { 5, -1, long.MinValue });
        player.PasswordManager.Add("secret");
        var package = new PlayerPackage { PlayerData = player, WorldItems = new WorldItems(), Collections = new Collections() };
        package.WorldItems.List.AddRange(new[] { new WorldItem(), new WorldItem() });
        package.Collections.List.AddRange(new[] { new Collection(), new Collection() });

        // The package is serialized first and travels as GameMsg.Data; the outer message
        // round-trips here, and its inner bytes are decoded separately below.
        var msg = Read<GameMsg>(Write(new GameMsg { Status = GameMsg.GameStatus.OK, Type = GameMsg.GameType.PACKAGE, Data = Write(package) }));
        Assert.Equal(GameMsg.GameType.PACKAGE, msg.Type);
        var back = Read<PlayerPackage>(msg.Data);

        var p = back.PlayerData;
        Assert.Equal(("p1", "Alice", ulong.MaxValue, 42UL, 7UL, 3UL), (p.Id, p.Name, p.Timestamp, p.Seed, p.Prefab, p.Skin));
        // Transform was set to an empty instance, so only its presence is checked.
        Assert.NotNull(p.Transform);
        Assert.Equal(player.Flags, p.Flags);
        Assert.Equal(player.Inventory, p.Inventory);
        Assert.Equal(player.PasswordManager, p.PasswordManager);
        Assert.Equal(2, back.WorldItems.List.Count);
        Assert.Equal(2, back.Collections.List.Count);
    }

    [Fact]
    public void RequiredMembersAreWrittenAtZeroAndDefaultsAreNot()
    {
        // Status (tag 1) and Type (tag 2), both 0, are on the wire.
        Assert.Equal(new byte[] { 0x08, 0x00, 0x10, 0x00 }, Write(new GameMsg()));

        // Id "" is written; Name "" and Timestamp 0 are not, and read back as the initializer's.
        var bytes = Write(new PlayerData { Id = "", Name = "", Timestamp = 0 });
        Assert.Equal(new byte[] { 0x0A, 0x00 }, bytes);
        var back = Read<PlayerData>(bytes);
        Assert.Equal(("", "", 0UL), (back.Id, back.Name, back.Timestamp));
    }

    [Fact]
    public void UndeclaredTagsSurviveReadThenWrite()
    {
        // Id "a"; a Transform holding a field 1 = 7 that it does not declare; tag 20 = 42 on PlayerData.
        var bytes = new byte[] { 0x0A, 0x01, 0x61, 0x2A, 0x02, 0x08, 0x07, 0xA0, 0x01, 0x2A };
        // The check is byte for byte, so undeclared data must be kept on read and written back in
        // the same place and order.
        Assert.Equal(bytes, Write(Read<PlayerData>(bytes)));
    }
}
