namespace Brirevik.SimSuite.Common {
    using System;
    using System.Drawing;
    using System.Xml.Serialization;
    using Brirevik.SimSuite.Common;
    
    
    /// <summary>
    /// An object containing a flight plan and the callsign it is associated
    /// with.
    /// </summary>
    public class FlightPlanBundle {
        
        private string callsignField;
        
        private FlightPlan flightPlanField;
        
        /// <summary>
        /// Gets or sets the callsign.
        /// </summary>
        public string Callsign {
            get {
                return this.callsignField;
            }
            set {
                this.callsignField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the flight plan.
        /// </summary>
        public FlightPlan FlightPlan {
            get {
                return this.flightPlanField;
            }
            set {
                this.flightPlanField = value;
            }
        }
    }
    
    /// <summary>
    /// Event types for passing objects to handlers.
    /// </summary>
    /// <typeparam name="T">Type representing the object that is being passed.</typeparam>
    public class EventArgs<T> : EventArgs {
        
        /// <summary>
        /// Read-only after construction. Handlers cannot swap the object passed to them.
        /// </summary>
        private T mData;
        
        public T Data {
            get {
                return this.mData;
            }
        }
        
        public EventArgs(T data) {
            this.mData = data;
        }
    }
    
    /// <summary>
    /// A waypoint which is part of a flight plan.
    /// </summary>
    [System.SerializableAttribute()]
    public class FlightPlanWaypoint {
        
        private string idField;
        
        private WorldPoint locationField;
        
        /// <summary>
        /// Gets or sets the ID.
        /// </summary>
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the location.
        /// </summary>
        public WorldPoint Location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
            }
        }
        
        public FlightPlanWaypoint(string id, WorldPoint loc) {
            this.ID = id;
            this.Location = loc;
        }
    }
    
    /// <summary>
    /// A System.Drawing.Color object which allows XML serialization.
    /// </summary>
    [System.SerializableAttribute()]
    public class XmlColor {
        
        private byte redField;
        
        private byte greenField;
        
        private byte blueField;
        
        /// <summary>
        /// Gets or sets the red value.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public byte Red {
            get {
                return this.redField;
            }
            set {
                this.redField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the green value.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public byte Green {
            get {
                return this.greenField;
            }
            set {
                this.greenField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the blue value.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public byte Blue {
            get {
                return this.blueField;
            }
            set {
                this.blueField = value;
            }
        }
        
        /// <summary>
        /// A parameterless constructor is required by XmlSerializer to rebuild the object from XML.
        /// </summary>
        public XmlColor() {
        }
        
        /// <summary>
        /// Creates a new XmlColor instance.
        /// </summary>
        /// <param name="r">The red component value for this color.</param>
        /// <param name="g">The green component value for this color.</param>
        /// <param name="b">The blue component value for this color.</param>
        public XmlColor(byte r, byte g, byte b) {
            this.Red = r;
            this.Green = g;
            this.Blue = b;
        }
        
        /// <summary>
        /// Returns a new System.Drawing.Color instance that is created from this object.
        /// </summary>
        /// <returns>A new System.Drawing.Color instance.</returns>
        public Color ToColor() {
            // Alpha is always 255 here. Any transparency in a source Color is lost on a round trip
            // through FromColor and ToColor.
            return Color.FromArgb(this.Red, this.Green, this.Blue);
        }
        
        /// <summary>
        /// Creates a new XmlColor instance that is an exact copy of the given System.Drawing.Color
        /// object.
        /// </summary>
        /// <param name="color">The object to create a copy of.</param>
        /// <returns>The new XmlColor instance.</returns>
        public static XmlColor FromColor(Color color) {
            // Only R, G and B are copied. Alpha and the named-colour identity of the source Color
            // are discarded.
            return new XmlColor(color.R, color.G, color.B);
        }
    }
    
    /// <summary>
    /// An XmlColor object that has an added property representing the name of the color.
    /// </summary>
    /// <seealso cref="XmlColor"/>
    [System.SerializableAttribute()]
    public class NamedColor : XmlColor {
        
        private string nameField;
        
        /// <summary>
        /// Gets or sets the color name.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <summary>
        /// Required by XmlSerializer. The name stays null until it is assigned.
        /// </summary>
        public NamedColor() {
        }
        
        /// <summary>
        /// Creates a new NamedColor instance with the given name and color component
        /// values.
        /// </summary>
        /// <param name="name">The name of the color.</param>
        /// <param name="r">The red component of the color.</param>
        /// <param name="g">The green component of the color.</param>
        /// <param name="b">The blue component of the color.</param>
        public NamedColor(string name, byte r, byte g, byte b) : 
                base(r, g, b) {
            this.Name = name;
        }
        
        /// <summary>
        /// Returns the name of this object. This allows the object to be used in comboboxes
        /// without requiring or warranting overriding of the ComboBox.GetItemText method.
        /// </summary>
        public override string ToString() {
            return this.Name;
        }
    }
    
    /// <summary>
    /// A simple class which allows for easy XML serialization.
    /// </summary>
    [System.SerializableAttribute()]
    public struct WorldPoint {
        
        private double lonField;
        
        private double latField;
        
        /// <summary>
        /// Gets or sets the value of the Longitude coordinate.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Lon {
            get {
                return this.lonField;
            }
            set {
                this.lonField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the Latitude coordinate.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Lat {
            get {
                return this.latField;
            }
            set {
                this.latField = value;
            }
        }
        
        /// <summary>
        /// A public read-only bool which returns true if either
        /// Lat or Lon is not zero, and false otherwise.
        /// </summary>
        public bool IsNonZero {
            // Uses exact comparison with zero. A coordinate of 1e-12 counts as non-zero, and -0.0
            // counts as zero.
            get {
                return (this.Lon != 0) 
                            || (this.Lat != 0);
            }
        }
        
        /// <summary>
        /// A public read-only bool which returns true if both
        /// Lat and Lon are zero, and false otherwise.
        /// </summary>
        public bool IsZero {
            get {
                return !this.IsNonZero;
            }
        }
        
        /// <summary>
        /// A public read-only WorldPoint structure whose properties are
        /// all equal to zero.
        /// </summary>
        public static WorldPoint Zero {
            // The default struct value is (0, 0). Callers use IsZero to treat that value as "no
            // location", so a genuine point at 0°, 0° is indistinguishable from an unset one.
            get {
                return new WorldPoint();
            }
        }
        
        /// <summary>
        /// Constructs an object using the given longitude and latitude coordinates.
        /// </summary>
        /// <param name="lon">The longitude coordinate represented as a decimal number.</param>
        /// <param name="lat">The latitude coordinate represented as a decimal number </param>
        public WorldPoint(double lon, double lat) : 
                this() {
            this.Lon = lon;
            this.Lat = lat;
        }
        
        /// <summary>
        /// Creates a new WorldPoint which is a copy of this object offset by the given
        /// longitude and latitude distances.
        /// </summary>
        /// <param name="lonOffset">The longitude component of the distance to adjust this
        ///             object by. This is a decimal number in terms of degrees.</param>
        /// <param name="latOffset">The latitude component of the distance to adjust this
        ///             object by. This is a decimal number in terms of degrees.</param>
        /// <returns>A new WorldPoint instance.</returns>
        /// <remarks>In terms of lat/long coordinates, this function just adds the
        ///     desired offset to the correct components of the base object
        /// </remarks>
        public WorldPoint Offset(double lonOffset, double latOffset) {
            // Plain degree addition with no wrapping or clamping. A longitude of 179 offset by 2
            // gives 181, not -179.
            return new WorldPoint((this.Lon + lonOffset), (this.Lat + latOffset));
        }
        
        /// <summary>
        /// Shorthand for a scale factor of 1 and no magnetic variation.
        /// </summary>
        public WorldPoint AddVector(double distance, double bearing) {
            return this.AddVector(distance, bearing, 1, 0);
        }
        
        /// <summary>
        /// Shorthand for no magnetic variation.
        /// </summary>
        public WorldPoint AddVector(double distance, double bearing, double scaleFactor) {
            return this.AddVector(distance, bearing, scaleFactor, 0);
        }
        
        /// <summary>
        /// Creates and returns a new WorldPoint object which is the result of this object
        /// adjusted by taking travelling the given distance across the surface of the
        /// Earth at the given bearing.
        /// </summary>
        /// <param name="distance">The distance to travel, in nautical miles.</param>
        /// <param name="bearing">The bearing to travel on.</param>
        /// <param name="scaleFactor">A scaling factor to use - normally this should
        ///             be the cosine of the current object's latitude.</param>
        /// <param name="magVar">the magnetic variation to use in the determination of bearing.</param>
        /// <returns>A new WorldPoint object.</returns>
        public WorldPoint AddVector(double distance, double bearing, double scaleFactor, double magVar) {
            // Copies this struct first, because NavCalc mutates its argument by ref. The copy
            // keeps this instance unchanged.
            WorldPoint retVal = this;
            NavCalc.AddVector(ref retVal, distance, bearing, scaleFactor, magVar);
            return retVal;
        }
        
        /// <summary>
        /// Calculates the cartesian distance between this object and the specified object. Cartesian distance
        /// is the raw per-axis degree difference between coordinates, which when totalled together, will
        /// give a single distance measurement.
        /// </summary>
        /// <param name="point">The point to calculate the cartesian distance to.</param>
        /// <returns>The cartesian distance, which is the total of the lat and long degree differences.</returns>
        public double CartesianDistanceTo(WorldPoint point) {
            return GeoCalc.CartesianDistance(this, point);
        }
        
        /// <summary>
        /// Calculates the cartesian distance between this object and the specified object.
        /// </summary>
        /// <param name="point">The point to calculate the cartesian distance from.</param>
        /// <param name="scaleFactor">A scaling factor to use for shortened latitude distances.</param>
        /// <returns>The distance, in nautical miles.</returns>
        public double CartesianDistanceTo(WorldPoint point, double scaleFactor) {
            return GeoCalc.CartesianDistance(this, point, scaleFactor);
        }
        
        /// <summary>
        /// Calculates the great circle distance, in nautical miles, between
        /// this object and the point given.
        /// </summary>
        /// <param name="point">The WorldPoint to calculate the distance to.</param>
        /// <returns>The distancein nautical miles.</returns>
        public double GreatCircleDistanceTo(WorldPoint point) {
            return GeoCalc.GreatCircleDistance(this, point);
        }
        
        /// <summary>
        /// Calculates the bearing from this World Point to the World Point
        /// given.
        /// </summary>
        /// <param name="point">The WorldPoint to calculate the true bearing to.</param>
        /// <returns>Bearing, in the range 0 - 360.</returns>
        public double BearingTo(WorldPoint point) {
            return NavCalc.BearingBetween(this, point);
        }
        
        /// <summary>
        /// Calculates the bearing from this World Point to the World Point
        /// given.
        /// </summary>
        /// <param name="point">The WorldPoint to calculate the bearing to.</param>
        /// <param name="scaleFactor">A scaling factor to use in the calculation. This should
        ///         be the cosine of the current object's latitude.</param>
        /// <returns>Bearing, in the range 0 - 360.</returns>
        public double BearingTo(WorldPoint point, double scaleFactor) {
            return NavCalc.BearingBetween(this, point, scaleFactor);
        }
        
        /// <summary>
        /// Calculates the bearing from this World Point to the World Point
        /// given.
        /// </summary>
        /// <param name="point">The WorldPoint to calculate the bearing to.</param>
        /// <param name="scaleFactor">A scaling factor to use in the calculation. This should
        ///         be the cosine of the current object's latitude.</param>
        /// <param name="magVar">the magnetic variation to use in the determination of bearing.</param>
        /// <returns>Bearing, in the range 0 - 360.</returns>
        public double BearingTo(WorldPoint point, double scaleFactor, double magVar) {
            return NavCalc.BearingBetween(this, point, scaleFactor, magVar);
        }
        
        /// <summary>
        /// Returns a string representation of this object.
        /// </summary>
        /// <returns>A string object containing this object's longitude and
        /// latitude.</returns>
        public override string ToString() {
            // Longitude comes first and uses the current culture's number format, so the decimal
            // separator may be a comma in some cultures.
            return string.Format("{0}, {1}", this.Lon, this.Lat);
        }
        
        /// <summary>
        /// Returns false when obj is null or not a WorldPoint.
        /// Coordinates are compared with exact double equality, so values that differ only by
        /// rounding are unequal.
        /// </summary>
        public override bool Equals(object obj) {
            return (obj is WorldPoint) && (((WorldPoint)(obj)).Lon == this.Lon) 
                        && (((WorldPoint)(obj)).Lat == this.Lat);
        }
        
        /// <summary>
        /// The value-type base hash is kept here, so equality and hashing are not defined in terms
        /// of each other in this type.
        /// </summary>
        public override int GetHashCode() {
            return base.GetHashCode();
        }
        
        /// <summary>
        /// Creates a new WorldPoint instance and assigns each coordinate
        /// from the given point structure.
        /// </summary>
        /// <param name="pt">The point value to convert.</param>
        /// <returns>A new WorldPoint instance.</returns>
        public static WorldPoint FromPoint(Point pt) {
            // X maps to longitude and Y maps to latitude, matching the constructor's (lon, lat)
            // order.
            return new WorldPoint(pt.X, pt.Y);
        }
        
        /// <summary>
        /// Creates a new WorldPoint instance and assigns each coordinate
        /// from the given point structure.
        /// </summary>
        /// <param name="pt">The point value to convert.</param>
        /// <returns>A new WorldPoint instance.</returns>
        public static WorldPoint FromPoint(PointF pt) {
            // Converts float to double, so float precision loss in pt carries over unchanged.
            return new WorldPoint(pt.X, pt.Y);
        }
    }
    
    [System.SerializableAttribute()]
    public class Waypoint {
        
        private WaypointType typeField;
        
        private string idField;
        
        private WorldPoint locationField;
        
        /// <summary>
        /// Gets or sets the type of this waypoint.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public WaypointType Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the ID of this waypoint.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the location of this waypoint.
        /// </summary>
        public WorldPoint Location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
            }
        }
        
        /// <summary>
        /// Required by XmlSerializer. Location stays at WorldPoint.Zero until it is assigned.
        /// </summary>
        public Waypoint() {
        }
        
        /// <summary>
        /// Creates a new Waypoint instance with the given type, ID, and location.
        /// </summary>
        /// <param name="type">The type of waypoint this object represents.</param>
        /// <param name="id">The ID of this waypoint.</param>
        /// <param name="loc">The location of this waypoint.</param>
        public Waypoint(WaypointType type, string id, WorldPoint loc) {
            this.Type = type;
            this.ID = id;
            this.Location = loc;
        }
    }
    
    [System.SerializableAttribute()]
    public class FlightPlan {
        
        private WaypointCollection mWaypoints;
        
        private FlightPlanType typeField;
        
        private int cruiseAltField;
        
        private int cruiseSpeedField;
        
        private string departureAirportField;
        
        private string destinationAirportField;
        
        private string alternateAirportField;
        
        private string routeField;
        
        private string filedRouteField;
        
        private string remarksField;

        private string mEquipment = "";
        
        private string aircraftType;
        
        private bool amendedField;
        
        private string depTimeEstField;
        
        private string depTimeActField;
        
        private string hoursEnrouteField;
        
        private string minutesEnrouteField;
        
        private string fuelAvailHoursField;
        
        private string fuelAvailMinutesField;
        
        /// <summary>
        /// Sets every serialized string field to empty so that comparisons in Equals and later
        /// string handling see empty strings rather than null. FiledRoute and the XmlIgnore time
        /// and fuel fields are not set here and stay null until assigned.
        /// </summary>
        public FlightPlan() {
            this.mWaypoints = new WaypointCollection();
            this.Type = FlightPlanType.None;
            this.Equipment = "";
            this.CruiseAlt = 0;
            this.CruiseSpeed = 0;
            this.DepartureAirport = "";
            this.DestinationAirport = "";
            this.AlternateAirport = "";
            this.Route = "";
            this.Remarks = "";
        }
        
        /// <summary>
        /// Chains to the parameterless constructor first so that Waypoints gets a fresh collection
        /// before the supplied values overwrite the defaults.
        /// </summary>
        public FlightPlan(FlightPlanType type, string equipment, 
                    int cruiseAlt, int cruiseSpd, string dep, string dest, 
                    string alt, string route, string remarks) : 
                this() {
            this.Type = type;
            this.Equipment = equipment;
            this.CruiseAlt = cruiseAlt;
            this.CruiseSpeed = cruiseSpd;
            this.DepartureAirport = dep;
            this.DestinationAirport = dest;
            this.AlternateAirport = alt;
            this.Route = route;
            this.Remarks = remarks;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public FlightPlanType Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Equipment {
            get {
                return this.mEquipment;
            }
            // AircraftType is recomputed on every Equipment assignment, so it always follows the
            // latest equipment code. Setting AircraftType directly is overwritten by the next
            // Equipment assignment.
            set {
                this.mEquipment = value;
                this.AircraftType = ExtractAircraftType(value);
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int CruiseAlt {
            get {
                return this.cruiseAltField;
            }
            set {
                this.cruiseAltField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int CruiseSpeed {
            get {
                return this.cruiseSpeedField;
            }
            set {
                this.cruiseSpeedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DepartureAirport {
            get {
                return this.departureAirportField;
            }
            set {
                this.departureAirportField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DestinationAirport {
            get {
                return this.destinationAirportField;
            }
            set {
                this.destinationAirportField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AlternateAirport {
            get {
                return this.alternateAirportField;
            }
            set {
                this.alternateAirportField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Route {
            get {
                return this.routeField;
            }
            set {
                this.routeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FiledRoute {
            get {
                return this.filedRouteField;
            }
            set {
                this.filedRouteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Remarks {
            get {
                return this.remarksField;
            }
            set {
                this.remarksField = value;
            }
        }
        
        /// <summary>
        /// Gets the list of waypoints contained in this flight plan.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public WaypointCollection Waypoints {
            get {
                return this.mWaypoints;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string AircraftType {
            get {
                return this.aircraftType;
            }
            set {
                this.aircraftType = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Amended {
            get {
                return this.amendedField;
            }
            set {
                this.amendedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string DepTimeEst {
            get {
                return this.depTimeEstField;
            }
            set {
                this.depTimeEstField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string DepTimeAct {
            get {
                return this.depTimeActField;
            }
            set {
                this.depTimeActField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string HoursEnroute {
            get {
                return this.hoursEnrouteField;
            }
            set {
                this.hoursEnrouteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string MinutesEnroute {
            get {
                return this.minutesEnrouteField;
            }
            set {
                this.minutesEnrouteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string FuelAvailHours {
            get {
                return this.fuelAvailHoursField;
            }
            set {
                this.fuelAvailHoursField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string FuelAvailMinutes {
            get {
                return this.fuelAvailMinutesField;
            }
            set {
                this.fuelAvailMinutesField = value;
            }
        }
        
        /// <summary>
        /// Assigns a new WaypointCollection to replace the waypoint list that this FlightPlan object uses.
        /// </summary>
        public void SetWaypoints(WaypointCollection waypoints) {
            this.mWaypoints = waypoints;
        }
        
        /// <summary>
        /// Extracts the true aircraft type from the given ICAO Flight Strip equipment code.
        /// </summary>
        private string ExtractAircraftType(string equipment) {
            // Only strips when there is a slash and more than two characters. The prefix strip
            // removes a single leading character plus its slash, e.g. "H/B744/F" becomes "B744/F".
            // Everything after the next slash is then dropped, giving "B744". A value with no
            // slash, such as "B744", is returned unchanged. A null equipment string throws here,
            // so Equipment must never be set to null.
            if (equipment.Contains("/") && (equipment.Length > 2)) {
                if (equipment.Substring(1, 1).Equals("/")) {
                    equipment = equipment.Substring(2);
                }
                // Runs whether or not a prefix was removed, so "B744/F" alone also yields "B744".
                // A trailing slash such as "B744/" yields "B744", and a leading slash yields an
                // empty string.
                if (equipment.Contains("/")) {
                    equipment = equipment.Substring(0, equipment.IndexOf("/"));
                }
            }
            return equipment;
        }
        
        /// <summary>
        /// Compares every field except Waypoints and Amended. Two plans with different waypoint
        /// lists or amendment flags therefore compare equal. AircraftType is compared even though
        /// it derives from Equipment, so it only differs if it was assigned directly after
        /// Equipment.
        /// </summary>
        public override bool Equals(object obj) {
            if ((obj == null)) {
                return false;
            }
            if (object.ReferenceEquals(this, obj)) {
                return true;
            }
            FlightPlan c = (obj as FlightPlan);
            if ((c == null)) {
                return false;
            }
            if ((c.Type != this.Type)) {
                return false;
            }
            if ((c.Equipment != this.Equipment)) {
                return false;
            }
            if ((c.CruiseAlt != this.CruiseAlt)) {
                return false;
            }
            if ((c.CruiseSpeed != this.CruiseSpeed)) {
                return false;
            }
            if ((c.DepartureAirport != this.DepartureAirport)) {
                return false;
            }
            if ((c.DestinationAirport != this.DestinationAirport)) {
                return false;
            }
            if ((c.AlternateAirport != this.AlternateAirport)) {
                return false;
            }
            if ((c.Route != this.Route)) {
                return false;
            }
            if ((c.FiledRoute != this.FiledRoute)) {
                return false;
            }
            if ((c.Remarks != this.Remarks)) {
                return false;
            }
            if ((c.AircraftType != this.AircraftType)) {
                return false;
            }
            if ((c.DepTimeEst != this.DepTimeEst)) {
                return false;
            }
            if ((c.DepTimeAct != this.DepTimeAct)) {
                return false;
            }
            if ((c.HoursEnroute != this.HoursEnroute)) {
                return false;
            }
            if ((c.MinutesEnroute != this.MinutesEnroute)) {
                return false;
            }
            if ((c.FuelAvailHours != this.FuelAvailHours)) {
                return false;
            }
            if ((c.FuelAvailMinutes != this.FuelAvailMinutes)) {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Hashes fields that Equals compares, so two plans that Equals reports as equal hash alike.
        /// </summary>
        public override int GetHashCode() {
            return string.Concat(this.DepartureAirport, this.DestinationAirport, this.Route).GetHashCode();
        }
    }
}
