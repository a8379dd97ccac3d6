/*
 * Shows a string cut to fit the available width, ending in "..." when cut, inside a templated
 * TextBlock. On each measure pass, MeasureOverride lays out the full Text at unlimited width and
 * derives the fraction that fits. ReduceText keeps that fraction of characters, minus room for the
 * dots. The TextBlockText setter writes the result and sets ShowFull to Visible whenever the shown
 * text differs from Text. The template must be applied before measuring, because MeasureOverride
 * uses the template's TextBlock without a null check.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace UIHelper.Control
{
    [TemplatePart(Name = TextContentName, Type = typeof(TextBlock))]
    public class TrimmedTextBlock : System.Windows.Controls.Control
    {
        public const string TextContentName = "PART_Text";

        public TrimmedTextBlock() { this.DefaultStyleKey = typeof(TrimmedTextBlock); }

        public static readonly DependencyProperty ShowFullProperty = DependencyProperty.Register(
            "ShowFull", typeof(Visibility), typeof(TrimmedTextBlock), new PropertyMetadata(Visibility.Collapsed));

        public static readonly DependencyProperty TextProperty = DependencyProperty.Register(
            "Text", typeof(string), typeof(TrimmedTextBlock), new PropertyMetadata(null, OnTextChanged));

        public static readonly DependencyProperty LineHeightProperty = DependencyProperty.Register(
            "LineHeight", typeof(double), typeof(TrimmedTextBlock), new PropertyMetadata(0d, OnLineHeightChanged));

        public static readonly DependencyProperty LineStackingStrategyProperty = DependencyProperty.Register(
            "LineStackingStrategy", typeof(LineStackingStrategy), typeof(TrimmedTextBlock), new PropertyMetadata(LineStackingStrategy.BlockLineHeight, OnLineStackingStrategyChanged));

        public static readonly DependencyProperty ContentHeightProperty = DependencyProperty.Register(
            "ContentHeight", typeof(double), typeof(TrimmedTextBlock), new PropertyMetadata(0d));

        private TextBlock _textBlock;

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // The template must supply a TextBlock named PART_Text, or applying the template
            // throws.
            _textBlock = GetTemplateChild(TextContentName) as TextBlock;
            if (null == _textBlock)
            {
                throw new NotImplementedException("Incorrect template");
            }
        }

        /// <summary>
        /// Matches the three characters of the "..." suffix, so the cut text plus dots stays near
        /// the computed share.
        /// </summary>
        private const int PointsCount = 3;

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        public double LineHeight
        {
            get { return (double)GetValue(LineHeightProperty); }
            set { SetValue(LineHeightProperty, value); }
        }

        public double ContentHeight
        {
            get { return (double)GetValue(ContentHeightProperty); }
            set { SetValue(ContentHeightProperty, value); }
        }

        public LineStackingStrategy LineStackingStrategy
        {
            get { return (LineStackingStrategy)GetValue(LineStackingStrategyProperty); }
            set { SetValue(LineStackingStrategyProperty, value); }
        }

        public Visibility ShowFull
        {
            get { return (Visibility) GetValue(ShowFullProperty); }
            set { SetValue(ShowFullProperty,value); }
        } 

        private string TextBlockText
        {
            set 
            { 
                _textBlock.Text = value;
               // Any difference from Text, including the appended dots, marks the text as
               // shortened.
               ShowFull = string.Equals(Text, value) ? Visibility.Collapsed : Visibility.Visible;
            }
        }

        protected override Size MeasureOverride(Size availableSize)
        {
            // Infinite width lets the TextBlock report its natural single-line width, which the
            // ratio below needs.
            var infinitySize = new Size(double.PositiveInfinity, availableSize.Height);

            var text = Text;
            if (!string.IsNullOrEmpty(text))
            {
                // The full text is written straight to the TextBlock, bypassing ShowFull, only to
                // measure it.
                _textBlock.Text = text;
                _textBlock.Measure(infinitySize);
                var textBlockFullSize = _textBlock.DesiredSize;
                
                // For example, 100 available over 250 needed gives 0.4, so the text must shrink.
                var percent = (availableSize.Width/textBlockFullSize.Width);

                if (1.0 > percent)
                {
                    text = ReduceText(text, percent);
                    TextBlockText = text + "...";
                }
                else
                {
                    TextBlockText = text;
                }
            }
            else
            {
                TextBlockText = string.Empty;
            }
            
            // The template is measured with the final, possibly shortened, text already in place.
            var size = base.MeasureOverride(availableSize);
            // устанавливаем присланное значение высоты
            ContentHeight = size.Height;
            return size;
        }

        private static string ReduceText(string text, double percent)
        {
            var oldLength = text.Length;
            // For example, 20 characters at 0.4 gives ceil(8) - 3 = 5 characters, displayed as
            // five characters plus "...".
            var newLength = ((int) Math.Ceiling(oldLength*percent)) - PointsCount;
            // When nothing remains after reserving the dots, only "..." is shown.
            if (0 >= newLength || oldLength <= newLength)
            {
                return string.Empty;
            }
            return text.Substring(0, newLength);
        }

        private static void OnTextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((TrimmedTextBlock) d).InvalidateMeasure();
        }

        private static void OnLineHeightChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = (TrimmedTextBlock) d;
            // The value reaches the inner TextBlock only if the template has already been applied.
            if (control._textBlock != null)
            {
                control._textBlock.LineHeight = control.LineHeight;
            }
            control.InvalidateMeasure();
        }

        private static void OnLineStackingStrategyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = (TrimmedTextBlock) d;
            if (control._textBlock != null)
            {
                // Uses the new value from the change event, which equals the current property
                // value.
                control._textBlock.LineStackingStrategy = (LineStackingStrategy) e.NewValue;
            }
            control.InvalidateMeasure();
        }
    }
}
