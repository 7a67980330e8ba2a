// Stand-in for the VideoOS.Platform SDK of the video management system, which is not served
// anywhere. Only the members that the program calls are here: items, configuration and the
// message environment that hands playback commands to the clock and camera commands to the server.
using System;
using System.Collections.Generic;
using VideoOS.Platform.Messaging;
using VideoOS.Platform.Playback;

namespace VideoOS.Platform
{
    public enum FolderType { No, SystemDefined }

    public enum ItemHierarchy { SystemDefined }

    public enum Mode { ClientLive, ClientPlayback }

    public static class Kind
    {
        public static readonly Guid Camera = new Guid("83084000-7c26-4e57-b81e-8462d3b1b004");
        internal static readonly Guid Server = new Guid("632a6650-acbe-4494-87a3-b0922cca8ea2");
        internal static readonly Guid Preset = new Guid("ecceeb39-a057-4c59-9317-1c8d41049fc7");
    }

    public class FQID
    {
        public Guid ObjectId { get; set; }
        public Guid Kind { get; set; }
        public FolderType FolderType { get; set; }
        /// <summary>The server that holds the item; commands to the item go there.</summary>
        internal Uri ServerUri { get; set; }
    }

    public class Item
    {
        internal readonly List<Item> Children = new List<Item>();

        public FQID FQID { get; set; }
        public string Name { get; set; }

        public List<Item> GetChildren()
        {
            return new List<Item>(Children);
        }

        public override string ToString()
        {
            return Name;
        }
    }

    public class Configuration
    {
        public static readonly Configuration Instance = new Configuration();

        /// <summary>One folder item for each connected server, holding its cameras.</summary>
        public List<Item> GetItems(ItemHierarchy hierarchy)
        {
            return SDK.Environment.Sites();
        }

        internal Item GetItem(FQID fqid)
        {
            List<Item> items = GetItems(ItemHierarchy.SystemDefined);
            for (int i = 0; i < items.Count; i++)
            {
                if (items[i].FQID.ObjectId == fqid.ObjectId)
                    return items[i];
                items.AddRange(items[i].Children);
            }
            return null;
        }
    }

    public class EnvironmentManager
    {
        public static readonly EnvironmentManager Instance = new EnvironmentManager();

        private readonly List<KeyValuePair<MessageIdFilter, MessageReceiver>> _receivers =
            new List<KeyValuePair<MessageIdFilter, MessageReceiver>>();

        public Mode Mode { get; set; }

        public object RegisterReceiver(MessageReceiver receiver, MessageIdFilter filter)
        {
            var registration = new KeyValuePair<MessageIdFilter, MessageReceiver>(filter, receiver);
            _receivers.Add(registration);
            return registration;
        }

        /// <summary>Delivers the message to the receivers whose filter matches it.</summary>
        public void SendMessage(Message message)
        {
            if (message.MessageId == "SmartClient.PlaybackCommand")
                PlaybackClock.Instance.Run((PlaybackCommandData)message.Data);
            foreach (var registration in _receivers.ToArray())
            {
                if (registration.Key.MessageId == message.MessageId)
                    registration.Value(message, null, null);
            }
        }

        /// <summary>Sends the message to a camera or preset on its server; with no destination it stays here.</summary>
        public void SendMessage(Message message, FQID destination)
        {
            if (destination == null)
                SendMessage(message);
            else
                SDK.Environment.Connection(destination.ServerUri).Send(destination, message);
        }
    }
}
