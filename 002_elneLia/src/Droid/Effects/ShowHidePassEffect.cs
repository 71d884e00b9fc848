/*
 * Android effect that adds a show/hide toggle icon at the end of an EditText. Attaching sets the
 * show icon and a touch listener. Releasing a touch over that icon flips the field between masked
 * and plain text and swaps the icon. Both icons are static: they are sized once from the first
 * control's text size and shared by all later controls.
 */
using System;
using Android.Graphics.Drawables;
using Android.Text.Method;
using Android.Views;
using Android.Widget;
using Java.Lang;
using Xamarin.Forms.Platform.Android;
using XFormsApp = Xamarin.Forms.Application;

namespace elneLia.Droid.Effects
{
    public class ShowHidePassEffect : PlatformEffect
    {
        /// <summary>
        /// Loaded only while null, so a later field with a different text size still gets icons
        /// sized for the first one.
        /// </summary>
        private static Drawable _showPasswordIcon;
        private static Drawable _hidePasswordIcon;

        protected override void OnAttached()
        {
            ConfigureControl();
        }

        protected override void OnDetached() { }

        private void ConfigureControl()
        {
            var control = (EditText)Control;
            InitializeIcons(control);
            control.SetCompoundDrawablesRelative(null, null, _showPasswordIcon, null); //show icon
            control.SetOnTouchListener(new OnDrawableTouchListener());
        }

        private void InitializeIcons(EditText control)
        {
            if (_showPasswordIcon == null)
            {
                var height = control.TextSize;
                _showPasswordIcon = GetAndResizeDrawable(Resource.Drawable.ic_visibility_24dp, height);
                _hidePasswordIcon = GetAndResizeDrawable(Resource.Drawable.ic_visibility_off_24dp, height);
            }
        }

        private Drawable GetAndResizeDrawable(int id, double height)
        {
            var drawable = Control.Context.GetDrawable(id);
            // Square bounds equal to the text size in pixels; e.g. text size 42 gives a 42 by 42
            // icon. SetCompoundDrawablesRelative draws with these bounds as given, so they must be
            // set.
            drawable.SetBounds(0, 0, (int)height, (int)height);
            return drawable;
        }

        private class OnDrawableTouchListener : Java.Lang.Object, View.IOnTouchListener
        {
            public bool OnTouch(View view, MotionEvent e)
            {
                if (e.Action == MotionEventActions.Up)
                {
                    var editText = view as EditText;
                    if (editText != null)
                    {
                        // Compares raw screen x with the view's right edge minus the icon width;
                        // e.g. a view at x 100 that is 600 wide, with a 42-pixel icon, reacts to
                        // releases at x 658 or more.
                        var (x, _) = GetScreenCoordinates(view);
                        // Index 2 is the right entry of the left, top, right, bottom array.
                        var drawableRight = editText.GetCompoundDrawables()[2];
                        if (e.RawX >= (x + view.Width - drawableRight.Bounds.Width()))
                        {
                            // A null transformation means the text is shown plainly, so it is
                            // masked again and the show icon comes back.
                            if (editText.TransformationMethod == null)
                            {
                                editText.TransformationMethod = PasswordTransformationMethod.Instance;
                                editText.SetCompoundDrawablesRelative(null, null, ShowHidePassEffect._showPasswordIcon, null); //show icon
                            }
                            else
                            {
                                editText.TransformationMethod = null;
                                editText.SetCompoundDrawablesRelative(null, null, ShowHidePassEffect._hidePasswordIcon, null); //hide icon
                            }
                            return true;
                        }
                    }
                }
                return false;
            }

            (int x, int y) GetScreenCoordinates(View view)
            {
                var location = new int[2];
                view.GetLocationOnScreen(location);
                return (location[0], location[1]);
            }
        }
    }
}
