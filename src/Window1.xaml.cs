/*
 * Spins a clicked 3D element once: the mouse-down handler finds the first rotation transform in
 * the element's transform group and animates its angle from 0 to 360 over half a second.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media.Media3D;
using System.Windows.Media.Animation;


namespace Shapes
{
    /// <summary>
    /// Interaction logic for Window1.xaml
    /// </summary>
    public partial class Window1 : Window
    {
        public Window1()
        {
            InitializeComponent();
        }

        private void Cube1_MouseDown(object sender, MouseButtonEventArgs e)
        {
            ModelUIElement3D cube = sender as ModelUIElement3D;
            // Only a Transform3DGroup is searched, so a click on an element with any other
            // transform does nothing.
            if (cube.Transform is Transform3DGroup transformGroup)
            {
                RotateTransform3D rotateTransform = TryFindChild<RotateTransform3D>(transformGroup);
                if (rotateTransform != null)
                {
                    // The explicit start value of 0 makes a click during a spin restart the turn.
                    DoubleAnimation doubleAnimation = new DoubleAnimation(0, 360, new Duration(TimeSpan.FromSeconds(0.5)));
                    rotateTransform.Rotation.BeginAnimation(AxisAngleRotation3D.AngleProperty, doubleAnimation);
                }

            }
        }

        /// <summary>
        /// Returns the first direct child of type T, or null; nested groups are not searched.
        /// </summary>
        public static T TryFindChild<T>(Transform3DGroup parent) where T : DependencyObject
        {
            foreach (DependencyObject child in parent.Children)
            {
                if (child is T match)
                {
                    return match;
                }
            }
            return null;
        }

    }
}
