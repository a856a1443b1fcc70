/*
 * Maps the XML description of a SCADA screen for XmlSerializer: a scada root with a name, a
 * background image path, a production-page flag and a list of layers. Each layer groups buttons,
 * images, labels, progress bars and inputs, which share label styling, position and size types and
 * point at values through memory index strings. Id properties have no XML attribute, so the
 * serializer reads and writes them as elements named Id.
 */
using System;
using System.Xml.Serialization;

namespace Step.Model.DTOModels.Scada
{
    [XmlRoot("scada")]
    public class ScadaSchemaModel
    {
        public int Id { get; set; }
        [XmlElement("name")]
        public string Name { get; set; }
        [XmlElement("backgroundImagePath")]
        public string BackgroundImage { get; set; }
        [XmlElement("isInProductionPage")]
        public bool IsInProductionPage { get; set; }
        /// <summary>
        /// XmlArray with XmlArrayItem expects a wrapper element holding one child per entry, for
        /// example &lt;layers&gt;&lt;layer&gt;...&lt;/layer&gt;&lt;/layers&gt;.
        /// </summary>
        [XmlArray("layers")]
        [XmlArrayItem("layer", typeof(ScadaSchemaLayerModel))]
        public ScadaSchemaLayerModel[] Layers { get; set; }
    }

    public class ScadaSchemaLayerModel
    {
        public int Id { get; set; }
        /// <summary>
        /// Each widget kind uses the same wrapper-plus-item pattern inside the layer, such as
        /// &lt;buttons&gt;&lt;button/&gt;&lt;/buttons&gt;.
        /// </summary>
        [XmlArray("buttons")]
        [XmlArrayItem("button", typeof(ScadaSchemaButtonModel))]
        public ScadaSchemaButtonModel[] Buttons { get; set; }
        [XmlArray("images")]
        [XmlArrayItem("image", typeof(ScadaSchemaImageModel))]
        public ScadaSchemaImageModel[] Images { get; set; }
        [XmlArray("labels")]
        [XmlArrayItem("label", typeof(ScadaSchemaLabelModel))]
        public ScadaSchemaLabelModel[] Labels { get; set; }
        [XmlArray("progressBars")]
        [XmlArrayItem("progressBar", typeof(ScadaSchemaProgressBarModel))]
        public ScadaSchemaProgressBarModel[] ProgressBars { get; set; }
        [XmlArray("inputs")]
        [XmlArrayItem("input", typeof(ScadaSchemaInputModel))]
        public ScadaSchemaInputModel[] Inputs { get; set; }
    }
        
    public class ScadaSchemaButtonModel
    {
        public int Id { get; set; }
        [XmlElement("label")]
        public ScadaSchemaLabelDataModel Label { get; set; }
        [XmlElement("position")]
        public ScadaSchemaPositionModel Position { get; set; }
        [XmlElement("size")]
        public ScadaSchemaSizeModel Size { get; set; }
        /// <summary>
        /// Button status uses the click model with enable and click indices, while images use a
        /// variant that adds attributes.
        /// </summary>
        [XmlElement("status")]
        public ScadaSchemaClickModel Status { get; set; }
    }

    public class ScadaSchemaImageModel
    {
        public int Id { get; set; }
        [XmlElement("imageName")]
        public string Name { get; set; }
        [XmlElement("label")]
        public ScadaSchemaLabelDataModel Label { get; set; }
        [XmlElement("position")]
        public ScadaSchemaPositionModel Position { get; set; }
        [XmlElement("size")]
        public ScadaSchemaSizeModel Size { get; set; }
        [XmlElement("status")]
        public ScadaSchemaImgClickModel Status { get; set; }
    }

    public class ScadaSchemaLabelModel
    {
        public int Id { get; set; }
        [XmlElement("label")]
        public ScadaSchemaLabelDataModel Label { get; set; }
        [XmlElement("position")]
        public ScadaSchemaPositionModel Position { get; set; }
        [XmlElement("size")]
        public ScadaSchemaSizeModel Size { get; set; }
        /// <summary>
        /// Labels carry their enable index as a direct child, with no status element around it.
        /// </summary>
        [XmlElement("memEnabledIndex")]
        public string MemEnabledIndex { get; set; }
    }

    public class ScadaSchemaProgressBarModel
    {
        public int Id { get; set; }
        [XmlElement("position")]
        public ScadaSchemaPositionModel Position { get; set; }
        [XmlElement("size")]
        public ScadaSchemaSizeModel Size { get; set; }
        /// <summary>
        /// Progress bars likewise read their value index directly, with no status wrapper.
        /// </summary>
        [XmlElement("memValueIndex")]
        public string MemValueIndex { get; set; }
    }

    public class ScadaSchemaInputModel
    {
        public int Id { get; set; }
        [XmlElement("label")]
        public ScadaSchemaLabelDataModel Label { get; set; }
        [XmlElement("position")]
        public ScadaSchemaPositionModel Position { get; set; }
        [XmlElement("size")]
        public ScadaSchemaSizeModel Size { get; set; }
        [XmlElement("status")]
        public ScadaSchemaInputDataModel Status { get; set; }
    }

    public class ScadaSchemaLabelDataModel
    {
        [XmlElement("backgroundColor")]
        public string BackgroundColor { get; set; }
        [XmlElement("textAlign")]
        public string TextAlign { get; set; }
        [XmlElement("textColor")]
        public string TextColor { get; set; }
        /// <summary>
        /// Parsed as an integer, so non-numeric text here makes deserialization fail.
        /// </summary>
        [XmlElement("textSize")]
        public Int32 TextSize { get; set; }
        /// <summary>
        /// XmlElement on an array gives repeated &lt;textContent&gt; elements directly under the
        /// label data, with no wrapper, e.g. &lt;textContent
        /// langKey="en"&gt;Start&lt;/textContent&gt;.
        /// </summary>
        [XmlElement("textContent")]
        public LocalizedText[] TextContents { get; set; }
    }

    public class LocalizedText
    {
        [XmlAttribute("langKey")]
        public string LangKey { get; set; }
        [XmlText]
        public string TextContent { get; set; }
    }

    public class ScadaSchemaPositionModel
    {
        /// <summary>
        /// Coordinates are attributes rather than child elements, e.g. &lt;position x="10"
        /// y="20"/&gt;; size uses the same layout in its own type.
        /// </summary>
        [XmlAttribute("x")]
        public Int32 X { get; set; }
        [XmlAttribute("y")]
        public Int32 Y { get; set; }
    }

    public class ScadaSchemaSizeModel
    {
        [XmlAttribute("x")]
        public Int32 X { get; set; }
        [XmlAttribute("y")]
        public Int32 Y { get; set; }
    }

    public class ScadaSchemaStatusModel
    {
        [XmlElement("memVisibleIndex")]
        public string MemVisibleIndex { get; set; }
        [XmlElement("memValueIndex")]
        public string MemValueIndex { get; set; }
    }

    public class ScadaSchemaClickModel
    {
        [XmlElement("memEnabledIndex")]
        public string MemEnabledIndex { get; set; }
        [XmlElement("memClickIndex")]
        public string MemClickIndex { get; set; }
    }

    public class ScadaSchemaImgClickModel
    {
        /// <summary>
        /// Negate and ClickEnabled are attributes on the status element, while the two indices are
        /// its child elements.
        /// </summary>
        [XmlAttribute("negate")]
        public bool Negate { get; set; }
        [XmlAttribute("clickEnabled")]
        public bool ClickEnabled { get; set; }
        [XmlElement("memVisibleIndex")]
        public string MemVisibleIndex { get; set; }
        [XmlElement("memClickIndex")]
        public string MemClickIndex { get; set; }
    }

    public class ScadaSchemaInputDataModel
    {
        [XmlElement("memEnabledIndex")]
        public string MemEnabledIndex { get; set; }
        [XmlElement("memValueIndex")]
        public string MemValueIndex { get; set; }
        [XmlElement("type")]
        public string Type { get; set; }
        [XmlElement("action")]
        public string Action { get; set; }
        /// <summary>
        /// A missing round element leaves Round at 0.
        /// </summary>
        [XmlElement("round")]
        public int Round { get; set; }
    }
}
