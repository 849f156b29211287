/*
 * Wraps the compiled pixel shader at effects/BrightExtract.ps, loaded from the application
 * package, as a WPF effect with one sampler input and one numeric parameter. Input is bound to
 * sampler register 0 and Threshold to float constant register 0. The constructor pushes both
 * values so the shader starts with Threshold's default of 0.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Effects;

namespace Shazzam.Shaders
{
    public class BrightExtractShaderEffect : ShaderEffect
    {
        public BrightExtractShaderEffect()
        {
            // Set pixel shader sampler property
            Uri PixelShaderUri = new Uri("pack://application:,,,/effects/BrightExtract.ps");
            PixelShader = new PixelShader() {UriSource = PixelShaderUri};
            
            // Update each DependencyProperty that's registered with a shader register.  This
            // is needed to ensure the shader gets sent the proper default value.
            UpdateShaderValue(InputProperty);
            UpdateShaderValue(ThresholdProperty);
        }

        public virtual Brush Input
        {
            get { return (Brush)GetValue(InputProperty); }
            set{ SetValue(InputProperty, value); }
        }
       
        public virtual double Threshold
        {
            get { return (double)GetValue(ThresholdProperty); }
            set{ SetValue(ThresholdProperty, value); }
        }
       
        public static DependencyProperty InputProperty = ShaderEffect.RegisterPixelShaderSamplerProperty("Input", typeof(BrightExtractShaderEffect), 0);

        /// <summary>
        /// PixelShaderConstantCallback(0) copies each new Threshold value into constant register c0
        /// of the shader.
        /// </summary>
        public static DependencyProperty ThresholdProperty = DependencyProperty.Register("Threshold", typeof(double), typeof(BrightExtractShaderEffect), new UIPropertyMetadata(((double)(0D)), PixelShaderConstantCallback(0)));
    }
}
