/*
 * A WPF user control that eases a ProgressWidth dependency property toward a pixel width taken as
 * a percentage of the control's rendered width. ApplyProgressColor swaps the fill brush held in
 * ProgressBarColor. Both values are dependency properties, so they can be animated and bound.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace Installer
{
    public sealed partial class AnimatedProgressBar : UserControl
    {
        public AnimatedProgressBar()
        {
            InitializeComponent();
            // Lets bindings with no explicit source resolve against this control's own properties.
            DataContext = this;
        }

        public void AnimateProgress(double percent, TimeSpan duration)
        {
            // Width 201 and percent 50 give (201 − 1) × 0.5 = 100 pixels.
            double toValue = (ActualWidth - 1.0) * (percent / 100.0);
            DoubleAnimation animation = new DoubleAnimation
            {
                To = toValue,
                Duration = new Duration(duration),
                EasingFunction = new QuadraticEase()
            };
            // Without From, each animation starts at the current animated value, so calls chain
            // smoothly.
            BeginAnimation(ProgressWidthProperty, animation);
        }

        public void ApplyProgressColor(Brush color)
        {
            ProgressBarColor = color;
        }

        public double ProgressWidth
        {
            get
            {
                return (double)GetValue(ProgressWidthProperty);
            }
            set
            {
                SetValue(ProgressWidthProperty, value);
            }
        }

        public Brush ProgressBarColor
        {
            get
            {
                return (Brush)GetValue(ProgressBarColorProperty);
            }
            set
            {
                SetValue(ProgressBarColorProperty, value);
            }
        }

        public static readonly DependencyProperty ProgressWidthProperty = DependencyProperty.Register(StringDecoder.az(-1844344036), typeof(double), typeof(AnimatedProgressBar), new PropertyMetadata(0.0));

        /// <summary>
        /// Bars stay purple until ApplyProgressColor supplies another brush.
        /// </summary>
        public static readonly DependencyProperty ProgressBarColorProperty = DependencyProperty.Register(StringDecoder.az(-1844344024), typeof(Brush), typeof(AnimatedProgressBar), new PropertyMetadata(Brushes.Purple));
    }
}
