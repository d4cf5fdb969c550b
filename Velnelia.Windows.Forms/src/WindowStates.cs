/*
 * Copies a form's start position and size into this serializable object and back again, so they
 * can be stored and restored. Two objects are equal when both values match.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Velnelia.Windows.Forms
{
    /// <summary>
    /// The start position and size of a window, kept between runs.
    /// </summary>
    [Serializable]
    public class WindowStates
    {
        public FormStartPosition StartPosition { get; set; }

        public Size Size { get; set; }

        /// <summary>
        /// Call before the form is shown, since StartPosition only counts then.
        /// </summary>
        public void UpdateToForm(Form form)
        {
            // The form's location is not kept, so a restored window appears wherever the stored
            // StartPosition places it.
            form.StartPosition = StartPosition;
            form.Size = Size;
        }

        public void UpdateFromForm(Form form)
        {
            StartPosition = form.StartPosition;
            Size = form.Size;
        }

        public bool Equals(WindowStates other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            return Equals(other.StartPosition, StartPosition) && other.Size.Equals(Size);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != typeof(WindowStates)) return false;
            return Equals((WindowStates)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Multiplies the position's hash by 397 and XORs in the size's hash; unchecked
                // lets the product wrap instead of throwing.
                return (StartPosition.GetHashCode() * 397) ^ Size.GetHashCode();
            }
        }
    }
}
