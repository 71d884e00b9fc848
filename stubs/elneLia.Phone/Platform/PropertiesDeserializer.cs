// Stands in for the Android platform's store of Application.Properties (Forms registers one as IDeserializer): the
// properties kept in properties.xml of the device's storage folder (Xamarin.Essentials' FileSystem.AppDataDirectory).
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using Xamarin.Forms.Internals;

namespace elneLia.Phone.Platform
{
    /// <summary>
    /// Reads and writes properties.xml synchronously and hands back already finished tasks, where
    /// Forms' Android deserializer does its storage work inside Task.Run.
    /// </summary>
    public sealed class PropertiesDeserializer : IDeserializer
    {
        private static string FilePath => Path.Combine(Xamarin.Essentials.FileSystem.AppDataDirectory, "properties.xml");

        private static readonly DataContractSerializer Serializer = new DataContractSerializer(typeof(Dictionary<string, object>));

        public Task<IDictionary<string, object>> DeserializePropertiesAsync()
        {
            if (!File.Exists(FilePath))
                return Task.FromResult<IDictionary<string, object>>(new Dictionary<string, object>());
            using var stream = File.OpenRead(FilePath);
            return Task.FromResult<IDictionary<string, object>>((Dictionary<string, object>)Serializer.ReadObject(stream));
        }

        public Task SerializePropertiesAsync(IDictionary<string, object> properties)
        {
            using var stream = File.Create(FilePath);
            Serializer.WriteObject(stream, new Dictionary<string, object>(properties));
            return Task.CompletedTask;
        }
    }
}
