/*
 * Reads a SCADA page from XML with XmlSerializer and checks how element and attribute names map
 * onto the schema model. It then checks Equals on the live window model, which must notice a
 * changed input value, image visibility, and which label is shown.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using Step.Model.DTOModels.Scada;
using Xunit;

namespace Step.Model.Tests
{
    public class ScadaTests
    {
        /// <summary>
        /// Element names are lower camel case except Id. langKey, negate, clickEnabled and the x
        /// and y of position and size are attributes; everything else is an element.
        /// </summary>
        const string Page = @"<scada>
  <Id>4</Id>
  <name>Loader</name>
  <backgroundImagePath>loader.png</backgroundImagePath>
  <isInProductionPage>true</isInProductionPage>
  <layers>
    <layer>
      <Id>1</Id>
      <buttons>
        <button>
          <Id>10</Id>
          <label><textSize>12</textSize><textContent langKey=""en"">Start</textContent><textContent langKey=""it"">Avvio</textContent></label>
          <position x=""5"" y=""6"" />
          <size x=""100"" y=""30"" />
          <status><memEnabledIndex>M1</memEnabledIndex><memClickIndex>M2</memClickIndex></status>
        </button>
      </buttons>
      <images>
        <image><Id>20</Id><imageName>pump.png</imageName><status negate=""true"" clickEnabled=""true""><memVisibleIndex>M3</memVisibleIndex></status></image>
        <image><Id>21</Id><imageName>valve.png</imageName><status><memVisibleIndex>M4</memVisibleIndex></status></image>
      </images>
      <labels>
        <label><Id>30</Id><label><textContent langKey=""en"">Pressure</textContent></label><memEnabledIndex>M5</memEnabledIndex></label>
      </labels>
      <progressBars><progressBar><Id>40</Id><memValueIndex>M6</memValueIndex></progressBar></progressBars>
      <inputs>
        <input><Id>50</Id><status><memValueIndex>M7</memValueIndex><type>double</type><action>write</action><round>2</round></status></input>
      </inputs>
    </layer>
  </layers>
</scada>";

        [Fact]
        public void PageIsReadFromXml()
        {
            // Deserialize returns object, so the cast is needed; XmlSerializer throws if the root
            // element does not match the model.
            var page = (ScadaSchemaModel)new XmlSerializer(typeof(ScadaSchemaModel)).Deserialize(new StringReader(Page));

            // backgroundImagePath is read into BackgroundImage.
            Assert.Equal((4, "Loader", "loader.png", true), (page.Id, page.Name, page.BackgroundImage, page.IsInProductionPage));
            var layer = Assert.Single(page.Layers);
            var button = Assert.Single(layer.Buttons);
            Assert.Equal((10, 12, 5, 6, 100, 30, "M1", "M2"), (button.Id, button.Label.TextSize, button.Position.X, button.Position.Y, button.Size.X, button.Size.Y, button.Status.MemEnabledIndex, button.Status.MemClickIndex));
            // Both text entries are kept, in document order, each with its langKey.
            Assert.Equal(new[] { ("en", "Start"), ("it", "Avvio") }, new[] { (button.Label.TextContents[0].LangKey, button.Label.TextContents[0].TextContent), (button.Label.TextContents[1].LangKey, button.Label.TextContents[1].TextContent) });
            Assert.Equal(("pump.png", true, true, "M3"), (layer.Images[0].Name, layer.Images[0].Status.Negate, layer.Images[0].Status.ClickEnabled, layer.Images[0].Status.MemVisibleIndex));
            // Where negate and clickEnabled are missing they read as false.
            Assert.Equal(("valve.png", false, false), (layer.Images[1].Name, layer.Images[1].Status.Negate, layer.Images[1].Status.ClickEnabled));
            var label = Assert.Single(layer.Labels);
            // A label element holds a nested label element for its text, next to its own Id and
            // memEnabledIndex.
            Assert.Equal((30, "Pressure", "M5"), (label.Id, label.Label.TextContents[0].TextContent, label.MemEnabledIndex));
            Assert.Equal("M6", Assert.Single(layer.ProgressBars).MemValueIndex);
            var input = Assert.Single(layer.Inputs).Status;
            // round is read as the number 2.
            Assert.Equal(("M7", "double", "write", 2), (input.MemValueIndex, input.Type, input.Action, input.Round));
        }

        /// <summary>
        /// inputValue falls back to 1.5 through ??, so a null input value has to be set after
        /// building. Label 1 and label 2 always have opposite visibility.
        /// </summary>
        static DTOScadaModel Window(object inputValue = null, bool imageVisible = true, bool label1Visible = true)
        {
            return new DTOScadaModel
            {
                Buttons = new List<DTOScadaButtonModel> { new DTOScadaButtonModel { Id = 10, IsEnabled = true } },
                Images = new List<DTOScadaImageModel> { new DTOScadaImageModel { Id = 20, IsVisible = imageVisible } },
                ProgressBars = new List<DTOScadaProgressBarModel> { new DTOScadaProgressBarModel { Id = 40, Value = 70 } },
                Inputs = new List<DTOScadaInputModel> { new DTOScadaInputModel { Id = 50, Value = new DTOScadaValueModel { IsEnabled = true, Value = inputValue ?? 1.5 } } },
                Labels = new List<DTOScadaLabelModel> { new DTOScadaLabelModel { Id = 1, IsVisible = label1Visible }, new DTOScadaLabelModel { Id = 2, IsVisible = !label1Visible } },
            };
        }

        [Fact]
        public void WindowChangesWhenAnInputValueOrAnImageVisibilityChanges()
        {
            Assert.Equal(Window(), Window());
            // A changed input value alone is a change.
            Assert.NotEqual(Window(), Window(inputValue: 2.5));
            Assert.NotEqual(Window(), Window(imageVisible: false));
            var cleared = Window();
            // An input value cleared to null must compare as different from 1.5, not fail.
            cleared.Inputs[0].Value.Value = null;
            Assert.NotEqual(cleared, Window());
        }

        [Fact]
        public void WindowChangesWhenTwoLabelsSwapVisibility()
        {
            // Both windows have exactly one visible and one hidden label, so a count of visible
            // labels could not tell them apart. The expected difference means visibility is
            // compared label by label.
            Assert.NotEqual(Window(label1Visible: true), Window(label1Visible: false));
            var moreLabels = Window();
            // An added label with default fields is a change.
            moreLabels.Labels.Add(new DTOScadaLabelModel { Id = 3 });
            Assert.NotEqual(moreLabels, Window());
        }
    }
}
