namespace UART_tester.Properties {
    
    
    internal sealed partial class Settings {
        
        /// <summary>
        /// Mono's settings provider writes a setting that still holds its default value as an
        /// empty value, which the next start then reads back instead of the default. Assigning
        /// each such value its default before saving makes it be written as its text.
        /// </summary>
        public override void Save() {
            foreach (global::System.Configuration.SettingsPropertyValue value in this.PropertyValues) {
                if (value.UsingDefaultValue) {
                    value.PropertyValue = value.PropertyValue;
                }
            }
            base.Save();
        }
    }
}
