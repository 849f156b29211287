using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Effects;

namespace Shazzam.Shaders
{
    /// <summary>
    /// Effect that runs noise.ps from the application's resources. NoiseDepth is passed in shader
    /// constant register c0.
    /// </summary>
    public class NoiseShaderEffect : ShaderEffect
    {
        public NoiseShaderEffect()
        {
            // Set pixel shader sampler property
            Uri PixelShaderUri = new Uri("pack://application:,,,/effects/noise.ps");
            PixelShader = new PixelShader() {UriSource = PixelShaderUri};
            
            // Update each DependencyProperty that's registered with a shader register.  This
            // is needed to ensure the shader gets sent the proper default value.
            UpdateShaderValue(InputProperty);
            // Without this, the shader would not receive the default value of 0 until NoiseDepth
            // is set.
            UpdateShaderValue(NoiseDepthProperty);
        }

        public virtual Brush Input
        {
            get { return (Brush)GetValue(InputProperty); }
            set{ SetValue(InputProperty, value); }
        }
       
        public virtual double NoiseDepth
        {
            get { return (double)GetValue(NoiseDepthProperty); }
            set{ SetValue(NoiseDepthProperty, value); }
        }
       
        /// <summary>
        /// Sampler register 0. When the effect is applied as an element's Effect, this is the
        /// element's rendered content.
        /// </summary>
        public static DependencyProperty InputProperty = ShaderEffect.RegisterPixelShaderSamplerProperty("Input", typeof(NoiseShaderEffect), 0);

        /// <summary>
        /// The register index must match the constant declared in noise.ps.
        /// </summary>
        public static DependencyProperty NoiseDepthProperty = DependencyProperty.Register("NoiseDepth", typeof(double), typeof(NoiseShaderEffect), new UIPropertyMetadata(((double)(0D)), PixelShaderConstantCallback(0)));
    }
}
