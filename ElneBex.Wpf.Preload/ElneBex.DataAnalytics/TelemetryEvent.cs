namespace ElneBex.DataAnalytics
{
    /// <summary>
    /// An event of the program's use; creating it sends nothing.
    /// </summary>
    public class TelemetryEvent
    {
        public string Name { get; private set; }

        public string Category { get; private set; }

        public int Value { get; private set; }

        /// <summary>
        /// The setters are private, so only this method sets these values from outside the class.
        /// </summary>
        public static TelemetryEvent Create(string name, string category, int value)
        {
            return new TelemetryEvent { Name = name, Category = category, Value = value };
        }
    }
}
