/*
 * Operator input configuration: an id, a type string, messages keyed by string, and button texts
 * keyed first by a byte and then by string.
 */
using System.Collections.Generic;

namespace Step.Model.ConfigModels
{
    public class InputOperatorConfigModel
    {
        public int Id { get; set; }
        public Dictionary<string, string> Messages { get; set; }
        public Dictionary<byte, Dictionary<string, string>> Buttons { get; set; }
        public string Type { get; set; }
    }
}
