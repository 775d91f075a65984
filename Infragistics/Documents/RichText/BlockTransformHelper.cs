/*
 * Wraps WPF transforms for a block layout node, so layout code can rotate or scale a block and ask
 * how inline content dimensions should be adjusted. Each subclass creates its WPF transform on
 * first access and reuses it after that; both subclasses here report inline height and width
 * factors of 1.0.
 */
using System.Windows.Media;

namespace Infragistics.Documents.RichText { 
    /// <summary>
    /// Base type that pairs a block layout node with a transform; subclasses supply the Transform
    /// and the factors applied to inline height and width.
    /// </summary>
    internal abstract class BlockTransformBase {
        private BlockLayoutNode _blockNode;

        protected BlockTransformBase(BlockLayoutNode blockNode) {
            this._blockNode = blockNode;
        }
        
        internal BlockLayoutNode BlockNode
        {
            get { return this._blockNode; }   
        }

        internal abstract double InlineHeightFactor { get; }

        internal abstract double InlineWidthFactor { get; }

        internal abstract Transform Transform { get; }
    }

    internal class BlockRotateTransform : BlockTransformBase
    {
        /// <summary>
        /// Created on the first read of Transform and returned unchanged afterwards; no angle is
        /// assigned to it in this class.
        /// </summary>
        private RotateTransform _transform;
        internal BlockRotateTransform(BlockLayoutNode blockNode)
            : base(blockNode)
        {
        }

        internal override double InlineHeightFactor
        {
            get { return 1.0; }
        }

        internal override double InlineWidthFactor
        {
            get { return 1.0; }
        }

        internal override Transform Transform
        {
            get 
            {
                if (this._transform == null)
                    this._transform = new RotateTransform();
                return this._transform;
            }
        }
    }

    internal class BlockScaleTransform : BlockTransformBase
    {
        private ScaleTransform _transform;
        /// <summary>
        /// The scale factors are stored in fields, so they can be set before the ScaleTransform
        /// exists; both start at 1.0, meaning no scaling.
        /// </summary>
        private double _scaleX = 1.0d;
        private double _scaleY = 1.0d;

        internal BlockScaleTransform(BlockLayoutNode blockNode)
            : base(blockNode)
        {
        }

        internal override double InlineHeightFactor
        {
            get { return 1.0; }
        }

        internal override double InlineWidthFactor
        {
            get { return 1.0; }
        }

        internal override Transform Transform
        {
            get 
            {
                if (this._transform == null)
                    this._transform = new ScaleTransform();
                
                // The stored factors are copied onto the transform on every read, so it matches
                // even if it was created after ScaleX or ScaleY changed.
                this._transform.ScaleX = this._scaleX;
                this._transform.ScaleY = this._scaleY;
                return this._transform;
            }
        }

        internal double ScaleX
        {
            get { return this._scaleX; }
            set 
            {
                // Updates an existing transform immediately; a transform created later picks up
                // the value from the field instead.
                if (value != this._scaleX)
                {
                    this._scaleX = value;
                    if (this._transform != null)
                        this._transform.ScaleX = this._scaleX;
                }
            }
        }
        
        internal double ScaleY
        {
            get { return this._scaleY; }
            set
            {
                if (value != this._scaleY)
                {
                    this._scaleY = value;
                    if (this._transform != null)
                        this._transform.ScaleY = this._scaleY;
                }
            }
        }
    }
}
