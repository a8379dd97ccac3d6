using System.Collections.Generic;

namespace UIHelper.Json {
    /// <summary>
    /// A JSON object: member names to their values.
    /// </summary>
    public class JsonObject : Dictionary<string, object> {
    }
}
