// Stand-in for the configuration data of the VideoOS.Platform SDK (see Platform.cs): reads the
// site that the server stand-in answers into items.
using System;
using System.Xml;

namespace VideoOS.Platform.Data
{
    public static class SiteReader
    {
        /// <summary>
        /// One SystemDefined folder item for the server, whose children are its cameras; a
        /// camera's children are its presets.
        /// </summary>
        public static Item Read(string siteXml, Uri serverUri)
        {
            var document = new XmlDocument();
            document.LoadXml(siteXml);
            XmlElement site = document.DocumentElement;
            Item server = NewItem(site, Kind.Server, FolderType.SystemDefined, serverUri);
            foreach (XmlElement camera in site.SelectNodes("camera"))
            {
                Item cameraItem = NewItem(camera, Kind.Camera, FolderType.No, serverUri);
                foreach (XmlElement preset in camera.SelectNodes("preset"))
                    cameraItem.Children.Add(NewItem(preset, Kind.Preset, FolderType.No, serverUri));
                server.Children.Add(cameraItem);
            }
            return server;
        }

        private static Item NewItem(XmlElement element, Guid kind, FolderType folderType, Uri serverUri)
        {
            Guid id;
            Guid.TryParse(element.GetAttribute("id"), out id);
            return new Item
            {
                Name = element.GetAttribute("name"),
                FQID = new FQID { ObjectId = id, Kind = kind, FolderType = folderType, ServerUri = serverUri }
            };
        }
    }
}
