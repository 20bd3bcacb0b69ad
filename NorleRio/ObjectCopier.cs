namespace NorleRio
{
    using System;
    using System.IO;
    using System.Runtime.Serialization;

    /// <summary>
    /// Provides a method for performing a deep copy of an object.
    /// </summary>
    public static class ObjectCopier
    {
        /// <summary>
        /// Performs a deep copy of an object.
        /// </summary>
        /// <typeparam name="T">The type of object being copied.</typeparam>
        /// <param name="source">The object to clone.</param>
        /// <returns>The copied object.</returns>
        public static T Clone<T>(T source)
        {
            // Checks the static type T, not the runtime type of source.
            if (!typeof(T).IsSerializable)
            {
                throw new ArgumentException("The type must be serializable.", "source");
            }

            // Don't serialize a null object, simply return the default for that object
            if (object.ReferenceEquals(source, null))
            {
                // A null source returns default(T) with no serialization.
                return default(T);
            }

            // A serializer built for typeof(T) may fail on a derived runtime type that is not
            // declared as a known type.
            DataContractSerializer serializer = new DataContractSerializer(typeof(T));
            Stream stream = new MemoryStream();
            using (stream)
            {
                serializer.WriteObject(stream, source);
                // The stream is rewound so that ReadObject starts from the bytes just written.
                stream.Seek(0, SeekOrigin.Begin);
                return (T)serializer.ReadObject(stream);
            }
        }
    }
}
