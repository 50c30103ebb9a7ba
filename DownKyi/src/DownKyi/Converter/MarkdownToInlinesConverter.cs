using System;
using System.Globalization;
using Avalonia.Controls.Documents;
using Avalonia.Data.Converters;
using Markdig;
using Markdig.Syntax;
using Markdig.Syntax.Inlines;

namespace DownKyi.Converter;

/// <summary>
/// Turns markdown into the inlines of a TextBlock: headings and bold text bold, italic text
/// italic, list items behind their number or a bullet, links as their text, entities as the
/// characters they stand for, one line for each paragraph.
/// </summary>
public class MarkdownToInlinesConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        var inlines = new InlineCollection();
        if (value is string markdown)
        {
            foreach (Block block in Markdown.Parse(markdown))
            {
                AddBlock(inlines, block);
            }
        }
        return inlines;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotSupportedException();
    }

    private static void AddBlock(InlineCollection inlines, Block block)
    {
        switch (block)
        {
            case HeadingBlock heading:
                var bold = new Bold();
                AddInlines(bold.Inlines, heading.Inline);
                inlines.Add(bold);
                inlines.Add(new LineBreak());
                break;
            case LeafBlock leaf when leaf.Inline != null:
                AddInlines(inlines, leaf.Inline);
                inlines.Add(new LineBreak());
                break;
            case LeafBlock leaf:
                inlines.Add(new Run(leaf.Lines.ToString()));
                inlines.Add(new LineBreak());
                break;
            case ListItemBlock item:
                inlines.Add(new Run(item.Parent is ListBlock { IsOrdered: true } list ? $"{item.Order}{list.OrderedDelimiter} " : "• "));
                foreach (Block child in item)
                {
                    AddBlock(inlines, child);
                }
                break;
            case ContainerBlock container:
                foreach (Block child in container)
                {
                    AddBlock(inlines, child);
                }
                break;
        }
    }

    private static void AddInlines(InlineCollection inlines, ContainerInline container)
    {
        for (Markdig.Syntax.Inlines.Inline inline = container.FirstChild; inline != null; inline = inline.NextSibling)
        {
            switch (inline)
            {
                case LiteralInline literal:
                    inlines.Add(new Run(literal.Content.ToString()));
                    break;
                case HtmlEntityInline entity:
                    inlines.Add(new Run(entity.Transcoded.ToString()));
                    break;
                case CodeInline code:
                    inlines.Add(new Run(code.Content));
                    break;
                case AutolinkInline link:
                    inlines.Add(new Run(link.Url));
                    break;
                case LineBreakInline:
                    inlines.Add(new LineBreak());
                    break;
                case EmphasisInline emphasis:
                    Span span = emphasis.DelimiterCount >= 2 ? new Bold() : new Italic();
                    AddInlines(span.Inlines, emphasis);
                    inlines.Add(span);
                    break;
                case ContainerInline other:
                    AddInlines(inlines, other);
                    break;
            }
        }
    }
}
