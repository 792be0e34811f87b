using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Model
{
    /// <summary>
    /// One row of ImageModeInfoMgrBase.PosOffsetModelList: the camera-side size (X, Y) and offset
    /// the drawing pages convert canvas points with, for the image modes (or 360° patterns),
    /// rotations and page view models it lists.
    /// </summary>
    public class PosOffsetModel
    {
        public PosOffsetModel(int x, int y, int offset, IEnumerable imageModeKeys, List<ImageRotationT> rotations, List<Type> viewModelTypes)
        {
            this.X = x;
            this.Y = y;
            this.Offset = offset;
            this.ImageModeKeys = imageModeKeys.Cast<object>().ToList();
            this.Rotations = rotations;
            this.ViewModelTypes = viewModelTypes;
        }

        public double X { get; private set; }

        public double Y { get; private set; }

        public int Offset { get; private set; }

        public List<object> ImageModeKeys { get; private set; }

        /// <summary>
        /// rotations the row is for; none listed (the 360° rows, which have no rotation) is any
        /// </summary>
        public List<ImageRotationT> Rotations { get; private set; }

        public List<Type> ViewModelTypes { get; private set; }

        /// <summary>
        /// the row is for this image mode key, rotation and page view model type
        /// </summary>
        public bool IsEquals(object imageModeKey, ImageRotationT? rotation, Type viewModelType)
        {
            return this.ImageModeKeys.Any(key => key.Equals(imageModeKey))
                && (this.Rotations.Count == 0 || (rotation.HasValue && this.Rotations.Contains(rotation.Value)))
                && this.ViewModelTypes.Contains(viewModelType);
        }
    }
}
