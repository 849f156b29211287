/*
 * Wraps the compiled pixel shader at effects/swirl.ps, loaded from the application package, as a
 * WPF effect. Input feeds sampler register 0, while Center, Spiralstrength and Anglefrequency feed
 * float constant registers 0, 1 and 2. The constructor loads the shader and then pushes all four
 * current values, so the registers hold the defaults before any property is set.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Effects;

namespace Shazzam.Shaders
{
    public class SwirlShaderEffect : ShaderEffect
    {
        public SwirlShaderEffect()
        {
            // Set pixel shader sampler property
            Uri PixelShaderUri = new Uri("pack://application:,,,/effects/swirl.ps");
            PixelShader = new PixelShader() {UriSource = PixelShaderUri};
            
            // Update each DependencyProperty that's registered with a shader register.  This
            // is needed to ensure the shader gets sent the proper default value.
            UpdateShaderValue(InputProperty);
            UpdateShaderValue(CenterProperty);
            UpdateShaderValue(SpiralstrengthProperty);
            UpdateShaderValue(AnglefrequencyProperty);
        }

        public virtual Brush Input
        {
            get { return (Brush)GetValue(InputProperty); }
            set{ SetValue(InputProperty, value); }
        }
       
        /// <summary>
        /// A Point, so X and Y reach the shader as the first two components of constant register 0.
        /// </summary>
        public virtual Point Center
        {
            get { return (Point)GetValue(CenterProperty); }
            set{ SetValue(CenterProperty, value); }
        }
       
        public virtual double Spiralstrength
        {
            get { return (double)GetValue(SpiralstrengthProperty); }
            set{ SetValue(SpiralstrengthProperty, value); }
        }
       
        /// <summary>
        /// Also a Point rather than a single number, so two values, X and Y, are sent in register
        /// 2.
        /// </summary>
        public virtual Point Anglefrequency
        {
            get { return (Point)GetValue(AnglefrequencyProperty); }
            set{ SetValue(AnglefrequencyProperty, value); }
        }
       
        public static DependencyProperty InputProperty = ShaderEffect.RegisterPixelShaderSamplerProperty("Input", typeof(SwirlShaderEffect), 0);

        /// <summary>
        /// The default new Point() is (0, 0) until a caller sets Center.
        /// </summary>
        public static DependencyProperty CenterProperty = DependencyProperty.Register("Center", typeof(Point), typeof(SwirlShaderEffect), new UIPropertyMetadata(new Point(), PixelShaderConstantCallback(0)));

        /// <summary>
        /// Register index 1 sits between Center (0) and Anglefrequency (2); each property needs its
        /// own register.
        /// </summary>
        public static DependencyProperty SpiralstrengthProperty = DependencyProperty.Register("Spiralstrength", typeof(double), typeof(SwirlShaderEffect), new UIPropertyMetadata(((double)(0D)), PixelShaderConstantCallback(1)));

        public static DependencyProperty AnglefrequencyProperty = DependencyProperty.Register("Anglefrequency", typeof(Point), typeof(SwirlShaderEffect), new UIPropertyMetadata(new Point(), PixelShaderConstantCallback(2)));
    }
}
