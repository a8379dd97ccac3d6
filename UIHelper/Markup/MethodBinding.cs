using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;

namespace UIHelper.Markup {
    /// <summary>
    ///   MethodBinding is similar to MultiBinding, but calls a method of the target object
    ///   instead of a converter to initialize the target property. Method overloads and
    ///   type parameters are supported, although the parameters convertion is not smart.
    ///   When the method throws an exception, binding failure occurs.
    ///   Method can have none to 3 paramaters. Note that if a method has no parameters,
    ///   then it should not have any bindings either.
    /// </summary>
    [ContentProperty("Arguments")]
    public class MethodBinding : MarkupExtension {
        ///<summary>
        ///  Constant that can be used to indicate that Arg* parameter shouldn't be used when 
        ///  calling the method. For example, if method requires one paramater, to indicate
        ///  that Arg1 should be used, while Arg2 and Arg3 should not be pass 
        ///  Arg2="{x:Static Member=bal:MethodBinding.ArgNotUsed}"  to the MS markup extension.
        ///  Alternatively, "Arg2={}" can be used.
        ///</summary>
        public static readonly Binding ArgNotUsed = new Binding();


        private object _valueOnError = DependencyProperty.UnsetValue;
        /// <summary>
        /// A shared sentinel compared by reference; any other Binding, even an empty one, counts as
        /// an argument.
        /// </summary>
        private Binding _arg1 = ArgNotUsed;
        private Binding _arg2 = ArgNotUsed;
        private Binding _arg3 = ArgNotUsed;
        private BindingCollection _args = new BindingCollection();

        /// <summary>
        ///   Initializes a new instance of the <see cref="MethodBinding"/> class.
        /// </summary>
        public MethodBinding() { }

        /// <summary>
        ///   Initializes a new instance of the <see cref="MethodBinding"/> class.
        /// </summary>
        /// <param name="methodName"> Name of the method. </param>
        public MethodBinding(string methodName) { MethodName = methodName; }

        /// <summary>
        ///   Gets or sets the name of the method.
        /// </summary>
        /// <value> The name of the method. </value>
        public string MethodName { get; set; }

        /// <summary>
        ///   Override default value to be assign to target property when exception happens during method call.
        ///   Default behavior is to fail the binding and let the target property determine the default value.
        /// </summary>
        /// <value> The value assigned when method threw an exception. </value>
        public object ValueOnError {
            get { return _valueOnError; }
            set { _valueOnError = value; }
        }

        /// <summary>
        ///   This property is a proxy for Source property of a binding expression.
        ///   By defining a source, an implicit binding from this target to the Binding.ConverterParamater property
        ///   is established.
        /// </summary>
        [TypeConverter(typeof(ToBindingTypeConverter))]
        public Binding Target { get; set; }
        // Not sure why anyone would ever use this, but it mimicks normal Binding behavior

        /// <summary>
        ///   First optional argument to be passed to the method. Multiple arguments
        ///   are possible through combining initialized properties and Arugments collection
        ///   as well as definite method parameters if these are present. 
        /// </summary>
        [TypeConverter(typeof(ToBindingTypeConverter))]
        public Binding Arg1 {
            get { return _arg1; }
            set { _arg1 = value; }
        }

        /// <summary>
        ///   Second optional argument to be passed to the method. Multiple arguments
        ///   are possible through combining initialized properties and Arugments collection
        ///   as well as definite method parameters if these are present. 
        /// </summary>
        [TypeConverter(typeof(ToBindingTypeConverter))]
        public Binding Arg2 {
            get { return _arg2; }
            set { _arg2 = value; }
        }

        /// <summary>
        ///   Third optional argument to be passed to the method. Multiple arguments
        ///   are possible through combining initialized properties and Arugments collection
        ///   as well as definite method parameters if these are present.
        /// </summary>
        [TypeConverter(typeof(ToBindingTypeConverter))]
        public Binding Arg3 {
            get { return _arg3; }
            set { _arg3 = value; }
        }

        /// <summary>
        ///   Holds a list of arguments in a similar way as is done with <see cref="MultiBinding"/>.
        /// </summary>
        public BindingCollection Arguments {
            get { return _args; }
            set { _args = value; }
        }

        /// <summary>
        ///   Provides binding as a regular markup extension.
        /// </summary>
        /// <param name="serviceProvider"> Service provider. </param>
        /// <returns> Instance of an object. </returns>
        public override object ProvideValue(IServiceProvider serviceProvider) {
            // A missing method name throws here, when the markup is applied.
            if (MethodName == null)
                throw new InvalidOperationException("MethodName property must be set on MethodBinding");

            var methodBinding = new MultiBinding {Converter = new InvokeMethodConverter(MethodName) {ValueOnError = ValueOnError}};

            // establish target for method invocation and convert
            Binding targetBinding = Target ?? new Binding();
            // The target must be the first binding, since the converter reads values[0] as the
            // object to call.
            methodBinding.Bindings.Add(targetBinding);

            // add mandatory arguments to binding correcponding to method parameters (if available)
            if (Arg1 != ArgNotUsed) {
                methodBinding.Bindings.Add(Arg1);
                if (Arg2 != ArgNotUsed) {
                    methodBinding.Bindings.Add(Arg2);
                    if (Arg3 != ArgNotUsed)
                        methodBinding.Bindings.Add(Arg3);
                }
            }

            // optional (in addition to Arg1..3) arguments
            if (Arguments != null && Arguments.Count > 0) {
                foreach (object methodParameter in Arguments) {
                    // Plain values are wrapped as one-time bindings so that every entry can sit in
                    // the MultiBinding.
                    var binding = methodParameter as Binding ?? new Binding
                        {
                            Source = methodParameter, Mode = BindingMode.OneTime
                        };
                    methodBinding.Bindings.Add(binding);
                }
            }

            return methodBinding.ProvideValue(serviceProvider);
        }
    }

    /// <summary>
    /// Lets XAML give a literal where a Binding is expected, by wrapping it as a one-time source
    /// binding.
    /// </summary>
    public class ToBindingTypeConverter : TypeConverter {
        #region implemented abstract members of TypeConverter

        /// <summary>
        /// Determines whether this instance can convert from the specified source type.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="sourceType">Type of the source.</param>
        /// <returns>
        ///   <c>true</c> if this instance can convert from the specified source type; otherwise, <c>false</c>.
        /// </returns>
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) { return true; }

        ///<returns>
        ///  An <see cref="T:System.Object"/> that represents the converted value.
        ///</returns>
        ///<param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext"/> that provides a format context.</param>
        ///<param name="culture">An optional <see cref="T:System.Globalization.CultureInfo"/>. If not supplied, the current culture is assumed.</param>
        ///<param name="value">The <see cref="T:System.Object"/> to convert.</param>
        public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value) {
            if (value == null)
                return null;

            // Values that already are bindings pass through unchanged.
            if (value is Binding) // somebody was clever enough to use XAML and Binding as value
                return value;

            return new Binding {Mode = BindingMode.OneTime, Source = value};
        }

        #endregion
    }
}
