/*
 * Defines protobuf-net wire contracts for saved player state and a general game message envelope.
 * PlayerPackage groups one PlayerData, one WorldItems and one Collections under tags 1 to 3, and
 * WorldItems and Collections each wrap a repeated list of WorldItem or Collection messages.
 * GameMsg carries a status, a type tag, an optional error text and an opaque byte payload. Every
 * class implements IExtensible, so fields with tags it does not declare are kept in an extension
 * object and written out again on serialization.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Collections.Generic;
namespace gameProtobuf
{
    /// <summary>
    /// The tag numbers 1 to 10 below are the wire identity, so a property can be renamed safely,
    /// but changing or reusing a tag breaks existing data.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PlayerData")]
    public class PlayerData : global::ProtoBuf.IExtensible
    {
        private string _Id;
        private string _Name = "";
        private ulong _Timestamp;
        private ulong _Seed;
        /// <summary>
        /// Resolves to gameProtobuf.Transform below, not Unity's Transform, because this file
        /// imports only the ProtoBuf and System namespaces.
        /// </summary>
        private Transform _Transform;
        /// <summary>
        /// The list properties have no setter, so these lists are created here; protobuf-net fills
        /// repeated fields by adding to the existing list, so parsing into a reused instance
        /// appends rather than replaces.
        /// </summary>
        private readonly List<string> _Flags = new List<string>();
        private readonly List<long> _Inventory = new List<long>();
        private readonly List<string> _PasswordManager = new List<string>();
        private ulong _Prefab;
        private ulong _Skin;
        private IExtension extensionObject;

        public PlayerData() { }

        /// <summary>
        /// IsRequired makes protobuf-net write this field even when it holds its default value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// An empty Name matches DefaultValue and is left off the wire, and the field initializer
        /// supplies "" again when it is absent on read; the two values must stay equal for a round
        /// trip to keep the value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"Name", DataFormat = global::ProtoBuf.DataFormat.Default), System.ComponentModel.DefaultValue("")]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        /// <summary>
        /// TwosComplement writes a plain varint, so a Timestamp of 300 takes two bytes while values
        /// near ulong.MaxValue take ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"Timestamp", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(ulong))]
        public ulong Timestamp
        {
            get { return _Timestamp; }
            set { _Timestamp = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"Seed", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(ulong))]
        public ulong Seed
        {
            get { return _Seed; }
            set { _Seed = value; }
        }

        /// <summary>
        /// A null Transform matches the default and is not written; a non-null one is written as an
        /// embedded message.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"Transform", DataFormat = DataFormat.Default), System.ComponentModel.DefaultValue(default(Transform))]
        public Transform Transform
        {
            get { return _Transform; }
            set { _Transform = value; }
        }

        [global::ProtoBuf.ProtoMember(6, Name = @"Flags", DataFormat = DataFormat.Default)]
        public List<string> Flags => _Flags;



        /// <summary>
        /// Each element is written with its own tag because IsPacked is not set, and negative
        /// values are sign-extended to 64 bits, so -1 costs ten bytes while 1 costs one.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, Name = @"Inventory", DataFormat = DataFormat.TwosComplement)]

        public List<long> Inventory => _Inventory;

        [global::ProtoBuf.ProtoMember(8, Name = @"PasswordManager", DataFormat = DataFormat.Default)]
        public List<string> PasswordManager => _PasswordManager;

        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"Prefab", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(ulong))]
        public ulong Prefab
        {
            get { return _Prefab; }
            set { _Prefab = value; }
        }

        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"Skin", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(ulong))]
        public ulong Skin
        {
            get { return _Skin; }
            set { _Skin = value; }
        }

        /// <summary>
        /// Gives protobuf-net the holder for unknown fields, creating it on first use only when
        /// createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"WorldItems")]
    public class WorldItems : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Each element is an embedded WorldItem message repeated under tag 1, and an empty list
        /// writes nothing for that tag.
        /// </summary>
        private readonly List<WorldItem> _List = new List<WorldItem>();

        public WorldItems()

        {

        }



        [global::ProtoBuf.ProtoMember(1, Name = @"List", DataFormat = global::ProtoBuf.DataFormat.Default)]

        public List<WorldItem> List => _List;



        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)

            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    }



    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Collections")]

    public class Collections : global::ProtoBuf.IExtensible

    {

        /// <summary>
        /// Same shape as WorldItems, with Collection messages repeated under tag 1.
        /// </summary>
        private readonly List<Collection> _List = new List<Collection>();



        public Collections()

        {

        }





        [global::ProtoBuf.ProtoMember(1, Name = @"List", DataFormat = global::ProtoBuf.DataFormat.Default)]

        public List<Collection> List => _List;



        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)

            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    }



    /// <summary>
    /// Bundles the three save sections under tags 1 to 3, each marked IsRequired.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PlayerPackage")]

    public class PlayerPackage : global::ProtoBuf.IExtensible

    {

        private PlayerData _PlayerData;

        private WorldItems _WorldItems;

        private Collections _Collections;



        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"PlayerData", DataFormat = global::ProtoBuf.DataFormat.Default)]

        public PlayerData PlayerData

        {

            get { return _PlayerData; }

            set { _PlayerData = value; }

        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"WorldItems", DataFormat = global::ProtoBuf.DataFormat.Default)]

        public WorldItems WorldItems

        {

            get { return _WorldItems; }

            set { _WorldItems = value; }

        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"Collections", DataFormat = global::ProtoBuf.DataFormat.Default)]

        public Collections Collections

        {

            get { return _Collections; }

            set { _Collections = value; }

        }

        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)

            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    }



    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GameMsg")]

    public class GameMsg : global::ProtoBuf.IExtensible

    {

        private GameStatus _Status;

        private GameType _Type;

        private string _Err = "";

        private byte[] _Data;



        /// <summary>
        /// Status and Type are required, so even an OK message of type NONE with no Err or Data
        /// still writes tags 1 and 2, each with value 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

        public GameStatus Status

        {

            get { return _Status; }

            set { _Status = value; }

        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

        public GameType Type

        {

            get { return _Type; }

            set { _Type = value; }

        }

        /// <summary>
        /// Matches the "" field initializer, so a message without an error omits tag 3 and reads
        /// back as empty.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"Err", DataFormat = global::ProtoBuf.DataFormat.Default)]

        [global::System.ComponentModel.DefaultValue("")]

        public string Err

        {

            get { return _Err; }

            set { _Err = value; }

        }

        /// <summary>
        /// The payload is raw bytes, so anything nested in it must be serialized and parsed
        /// separately by the caller; a null Data is omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"Data", DataFormat = global::ProtoBuf.DataFormat.Default)]

        [global::System.ComponentModel.DefaultValue(default(byte[]))]

        public byte[] Data

        {

            get { return _Data; }

            set { _Data = value; }

        }

        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)

            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        /// <summary>
        /// Nested in GameMsg, so outside code names it GameMsg.GameType; the Value numbers are what
        /// go on the wire, so members must keep them.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name = @"GameType")]

        public enum GameType

        {

            [global::ProtoBuf.ProtoEnum(Name = @"NONE", Value = 0)]

            NONE = 0,

            [global::ProtoBuf.ProtoEnum(Name = @"PLAYER", Value = 1)]

            PLAYER = 1,

            [global::ProtoBuf.ProtoEnum(Name = @"WORLD", Value = 2)]

            WORLD = 2,

            [global::ProtoBuf.ProtoEnum(Name = @"COLLECTION", Value = 3)]

            COLLECTION = 3,

            [global::ProtoBuf.ProtoEnum(Name = @"PACKAGE", Value = 4)]

            PACKAGE = 4

        }

        /// <summary>
        /// Nested like GameType, so it is referenced as GameMsg.GameStatus.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name = @"GameStatus")]

        public enum GameStatus

        {

            /// <summary>
            /// OK = 0 is also what an unset _Status holds before assignment.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"OK", Value = 0)]

            OK = 0,

            [global::ProtoBuf.ProtoEnum(Name = @"ERROR", Value = 1)]

            ERROR = 1

        }
    }

    /// <summary>
    /// Transform, WorldItem and Collection declare no fields of their own; whatever fields a peer
    /// wrote into them are kept by the extension object and written back unchanged.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Transform")]

    public class Transform : global::ProtoBuf.IExtensible

    {

        /// <summary>
        /// With no members declared, every field read into a Transform is stored here, so dropping
        /// the instance drops that data.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)

            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"WorldItem")]

    public class WorldItem : global::ProtoBuf.IExtensible

    {

        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)

            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    }

    /// <summary>
    /// Its content can be read or written only through protobuf-net's Extensible helpers, since no
    /// properties exist to hold it.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Collection")]

    public class Collection : global::ProtoBuf.IExtensible

    {

        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)

            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    }
}
