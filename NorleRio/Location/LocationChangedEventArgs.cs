namespace NorleRio.Location
{
    using System;

    /// <summary>
    /// The data struct representing a GPS device position changed event. 
    /// </summary> 
    public class LocationChangedEventArgs: EventArgs
    {
        private GpsPosition position;

        /// <summary>
        /// Constructs a GPS device position changed event.
        /// </summary>
        /// <param name="position">GPS device position detail data.</param>
        public LocationChangedEventArgs(GpsPosition position)
        {
            // Holds the instance it is given without copying it; Gps passes a fresh copy for each
            // event.
            this.position = position;
        }

        /// <summary>
        /// The property to access the  GPS device position detail data. 
        /// </summary>
        public GpsPosition Position
        {
            get { return position; }
        }
    }

    /// <summary>
    /// The position changed event handler.
    /// </summary>
    /// <param name="sender">Event sender.</param>
    /// <param name="args">See <see cref="LocationChangedEventArgs" />.</param>
    public delegate void LocationChangedEventHandler(object sender, LocationChangedEventArgs args);
}
