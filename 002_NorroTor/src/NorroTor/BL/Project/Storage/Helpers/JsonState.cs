using System;
using Newtonsoft.Json;
using NorroTor.BL.Project.Interfaces;
using NorroTor.BL.Project.Objects;
using NorroTor.BL.Project.Objects.Portfolio;
using NorroTor.BL.Project.Objects.RichText;
using NorroTor.BL.Project.SectionFormats;
using NorroTor.BL.Project.Settings.ShoppingCart.Items;
using NorroTor.BL.Project.SiteElements;
using NorroTor.BL.Project.Templates;
using NorroTor.BL.Project.Templates.Properties;
using NorroTor.BL.States;

namespace NorroTor.BL.Project.Storage.Helpers
{
    /// <summary>
    /// The saved state of a project element: the element written as JSON (the project file's
    /// format), so the clipboards' XML holds it as one text and CreateObject builds a copy back.
    /// </summary>
    public abstract class JsonState<T> : State<T>
    {
        protected JsonState()
        {
        }

        protected JsonState(T element)
        {
            // The JSON is written at construction, so later edits to the element are not in the
            // state. The Holder wrapper makes the JSON an object with one Element member, even for
            // a null element.
            Json = JsonConvert.SerializeObject(new Holder { Element = element }, ProjectStorage.CreateSettings());
        }

        public string Json { get; set; }

        public override T CreateObject()
        {
            // Each call builds a new object from the JSON, so two calls give two separate copies.
            // Json must be set first, because a null string throws.
            var holder = JsonConvert.DeserializeObject<Holder>(Json, ProjectStorage.CreateSettings());
            return holder.Element;
        }

        /// <summary>
        /// Writing and reading both use Holder and ProjectStorage.CreateSettings(). If either side
        /// changes alone, saved states no longer read back.
        /// </summary>
        private class Holder
        {
            public T Element { get; set; }
        }
    }

    /// <summary>
    /// Each subclass fixes T. The parameterless constructor leaves Json to be set afterwards, and
    /// the other constructor takes the element's JSON.
    /// </summary>
    public class SiteElementState : JsonState<ISiteElement>
    {
        public SiteElementState()
        {
        }

        public SiteElementState(ISiteElement element)
            : base(element)
        {
        }
    }

    public class InfoObjectState : JsonState<InfoObject>
    {
        public InfoObjectState()
        {
        }

        public InfoObjectState(InfoObject element)
            : base(element)
        {
        }
    }

    public class PageSectionState : JsonState<PageSection>
    {
        public PageSectionState()
        {
        }

        public PageSectionState(PageSection element)
            : base(element)
        {
        }
    }

    public class CellFormatState : JsonState<CellFormat>
    {
        public CellFormatState()
        {
        }

        public CellFormatState(CellFormat element)
            : base(element)
        {
        }
    }

    public class CardDataState : JsonState<CardData>
    {
        public CardDataState()
        {
        }

        public CardDataState(CardData element)
            : base(element)
        {
        }
    }

    public class InfoRichTextState : JsonState<InfoRichText>
    {
        public InfoRichTextState()
        {
        }

        public InfoRichTextState(InfoRichText element)
            : base(element)
        {
        }
    }

    public class SectionFormatState : JsonState<SectionFormat>
    {
        public SectionFormatState()
        {
        }

        public SectionFormatState(SectionFormat element)
            : base(element)
        {
        }
    }

    public class ElementDataState : JsonState<ElementData>
    {
        public ElementDataState()
        {
        }

        public ElementDataState(ElementData element)
            : base(element)
        {
        }
    }

    public class TemplatePropertiesState : JsonState<TemplateProperties>
    {
        public TemplatePropertiesState()
        {
        }

        public TemplatePropertiesState(TemplateProperties element)
            : base(element)
        {
        }
    }

    public class TemplateSectionPropertiesState : JsonState<TemplateSectionProperties>
    {
        public TemplateSectionPropertiesState()
        {
        }

        public TemplateSectionPropertiesState(TemplateSectionProperties element)
            : base(element)
        {
        }
    }

    public class TemplateObjectSelectionState : JsonState<TemplateObjectSelection>
    {
        public TemplateObjectSelectionState()
        {
        }

        public TemplateObjectSelectionState(TemplateObjectSelection element)
            : base(element)
        {
        }
    }

    public class SectionCollectionState : JsonState<SectionCollection>
    {
        public SectionCollectionState()
        {
        }

        public SectionCollectionState(SectionCollection element)
            : base(element)
        {
        }
    }

    public class SectionFormatCollectionState : JsonState<SectionFormatCollection>
    {
        public SectionFormatCollectionState()
        {
        }

        public SectionFormatCollectionState(SectionFormatCollection element)
            : base(element)
        {
        }
    }
}
