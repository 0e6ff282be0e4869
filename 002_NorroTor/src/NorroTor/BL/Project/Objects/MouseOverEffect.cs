using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Objects
{
    /// <summary>An effect an image shows when the mouse is over it.</summary>
    public class MouseOverEffect : ICloneable, IDisposable
    {
        private static readonly Dictionary<Type, MouseOverEffectsType> Types = new Dictionary<Type, MouseOverEffectsType>
        {
            { typeof(ColoredBorderMouseOverEffect), MouseOverEffectsType.ColoredBorder },
            { typeof(GlowMouseOverEffect), MouseOverEffectsType.Glow },
            { typeof(ImageOverlayMouseOverEffect), MouseOverEffectsType.Image },
            { typeof(InnerTextMouseOverEffect), MouseOverEffectsType.InnerText },
            { typeof(JumpMouseOverEffect), MouseOverEffectsType.Jump },
            { typeof(OpacityInMouseOverEffect), MouseOverEffectsType.Opacity },
            { typeof(OpacityOutMouseOverEffect), MouseOverEffectsType.OpacityOut },
            { typeof(PulseMouseOverEffect), MouseOverEffectsType.Pulse },
            { typeof(RotateMouseOverEffect), MouseOverEffectsType.Rotate },
            { typeof(ZoomMouseOverEffect), MouseOverEffectsType.Zoom },
        };

        /// <summary>The kind of the effect (from its class).</summary>
        [Newtonsoft.Json.JsonIgnore]
        public MouseOverEffectsType Type
        {
            get { return Types[GetType()]; }
        }

        public virtual object Clone()
        {
            return global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.DeepClone(this);
        }

        /// <summary>Releases the files the effect uses.</summary>
        public virtual void RemoveSources()
        {
        }

        /// <summary>The effect holds no resources of its own; an effect that does releases them here.</summary>
        public virtual void Dispose()
        {
        }
    }
}
