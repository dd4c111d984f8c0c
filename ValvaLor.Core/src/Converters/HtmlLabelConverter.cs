/*
 * Turns a bound string of simple HTML into a Xamarin.Forms FormattedString whose spans carry
 * color, size, weight, underline, italics, font family and tappable links. Convert hands the text
 * to ProcessString, which splits it in passes: ProcessSpans cuts out span elements and reads their
 * inline styles, then ProcessItalics, ProcessBold and ProcessAHrefs split the sections further,
 * and ProcessString copies the parent's flags and styles into the pieces. ProcessHtml, which each
 * of these methods calls, turns br and p tags into newlines, strips leftover tags and decodes
 * entities. CreateSpan then maps each StringSection to a Span and gives link sections a tap
 * command that navigates according to the link's URL.
 */
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Localization;
using MvvmCross.Logging;
using MvvmCross.Navigation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Models;
using ValvaLor.Core.ViewModels;
using ValvaLor.Core.ViewModels.More;
using Xamarin.Forms;

namespace ValvaLor.Core.Converters
{
	/// <summary>
	/// Implements IViewPDFMixin so the link command can call ShowPDF on this instance; conversion
	/// is one-way and ConvertBack throws.
	/// </summary>
	public class HtmlLabelConverter : IValueConverter, IViewPDFMixin
	{
		/// <summary>
		/// Used only to hand its GetText method to ShowPDF when a "pdf:" link is tapped.
		/// </summary>
		private readonly IMvxTextProvider _textProvider;

		/// <summary>
		/// Empty constructor needed to resolve this converter in Android OnCreate
		/// </summary>
		public HtmlLabelConverter() { _textProvider = Mvx.IoCProvider.Resolve<IMvxTextProvider>(); }

		/// <summary>
		/// An explicit provider is kept; null falls back to the IoC container, the same lookup the
		/// parameterless constructor uses.
		/// </summary>
		public HtmlLabelConverter(IMvxTextProvider textProvider = null)
		{
			if (textProvider == null)
				_textProvider = Mvx.IoCProvider.Resolve<IMvxTextProvider>();
			else
				_textProvider = textProvider;
		}

		/// <summary>
		/// The parameter picks the mode: a Label turns preEncode on and passes its FontSize on for
		/// italic runs, a string must read "true" or "false" for Convert.ToBoolean, and any other
		/// type leaves preEncode off. A value that is not a string throws at the cast.
		/// </summary>
		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			if (value == null)
				return null;

			FormattedString newString = new FormattedString();
			bool preEncode = false;
			double? defaultFontSize = null;

			if (parameter != null)
			{
				if (parameter is Label label)
				{
					preEncode = true;
					defaultFontSize = label.FontSize;
				}
				else if (parameter is string)
				{
					preEncode = System.Convert.ToBoolean(parameter);
				}
			}

			foreach (var kv in ProcessString((string)value, preEncode, defaultFontSize))
				newString.Spans.Add(CreateSpan(kv));

			if (newString.Spans?.Count > 0)
			{
				// Only the end of the whole text is trimmed: trailing newlines and whitespace and
				// leading newlines of the last span, which the br and p to newline mapping in
				// ProcessHtml can leave behind.
				string lastText = newString.Spans[newString.Spans.Count - 1].Text;
				lastText = lastText?.TrimEnd('\n').TrimEnd();
				lastText = lastText?.TrimStart('\n');

				foreach (Span stringObject in newString.Spans)
				{
					// Encoded angle brackets become real ones so the tag stripping in ProcessHtml
					// removes them; because preEncode is on here, that call also turns each '-'
					// into a non-breaking hyphen (U+2011).
					stringObject.Text = stringObject.Text?.Replace("&gt;", ">");
					stringObject.Text = stringObject.Text?.Replace("&lt;", "<");
					stringObject.Text = ProcessHtml(stringObject.Text, preEncode: true, cleanUnusedTags: true);
				}

				// Writes the trimmed text from above back into the last span.
				newString.Spans[newString.Spans.Count - 1].Text = lastText;
			}

			return newString;
		}

		/// <summary>
		/// Plain sections keep the default look; formatting, italics and link behaviour are applied
		/// only when IsHtml is set, which is why ProcessString forces IsHtml on for italic pieces.
		/// </summary>
		private Span CreateSpan(StringSection section)
		{
			Span span;

			if (!section.IsHtml)
			{
				span = new Span { Text = section.Text };
			}
			else
			{
				span = new Span { Text = section.Text };

				if (section.IsLink)
				{
					span.TextColor = (Color)Application.Current.Resources["Magenta"];
				    span.GestureRecognizers.Add(new TapGestureRecognizer
				    {
				        Command = new MvxAsyncCommand(async () =>
				        {
				                // Services and Config are resolved when the span is tapped, not
				                // when it is built.
				                var navigationService = Mvx.IoCProvider.Resolve<IMvxNavigationService>();
				                var config = Mvx.IoCProvider.Resolve<Config>();

				                var url = section.Url;

				                if (String.IsNullOrEmpty(url)) return;

				                if (url.StartsWith("viewModel:"))
				                {
				                    // Example:
				                    // "viewModel:A.B.SomeViewModel;enumParam:A.C.Mode.Second"
				                    // gives the view model type "A.B.SomeViewModel", the enum type
				                    // "A.C.Mode" (everything before the last dot) and the value
				                    // "Second", which is passed as the navigation parameter. Both
				                    // names must resolve through Type.GetType.
				                    if (url.Contains(";enumParam:"))
				                    {
				                        string[] segments = url.Split(';');
				                        Type viewModel = Type.GetType(segments[0].Replace("viewModel:", string.Empty));
				                        string enumSegment = segments[1].Replace("enumParam:", string.Empty);
				                        string enumType = enumSegment.Substring(0, enumSegment.LastIndexOf('.'));
				                        string[] enumSegments = enumSegment.Split('.');
				                        string enumValue = enumSegments[enumSegments.Length - 1];
				                        var theEnum = Enum.Parse(Type.GetType(enumType), enumValue);
				                        await navigationService.Navigate(viewModel, theEnum);
				                    }
				                    else
				                    {
				                        await navigationService.Navigate(Type.GetType(url.Replace("viewModel:", string.Empty)));
				                    }
				                    return;
				                }

				                // "pdf:" must be followed by an integer, e.g. "pdf:12" passes 12
				                // to ShowPDF; other text makes ToInt32 throw.
				                if (url.StartsWith("pdf:"))
				                {
				                    await this.ShowPDF(System.Convert.ToInt32(url.Replace("pdf:", string.Empty)), Mvx.IoCProvider.Resolve<IDialogs>(), config, Mvx.IoCProvider.Resolve<IFileStorage>(), navigationService, _textProvider.GetText, Mvx.IoCProvider.Resolve<IMvxLog>());
				                    return;
				                }

				                // Replace removes every occurrence, not only the prefix.
				                // "/content/talvozo/a.html" becomes the configured content URL
				                // followed by "/a.html".
				                var relativeContent = "/content/talvozo";
				                if (url.StartsWith(relativeContent))
				                    url = config.ValvaLor.Content.Url + url.Replace(relativeContent, string.Empty);

				                // ProcessHtml with preEncode turns each '-' into U+2011, and an
				                // href taken from text that already went through it carries those
				                // characters; this maps them back to plain hyphens.
				                url = url.Replace("‑", "-");

				                // Any other URL, absolute or rewritten from the content path,
				                // opens through OpenExternalLinkViewModel.
				                await navigationService.Navigate<OpenExternalLinkViewModel, OpenExternalLinkModel>(new OpenExternalLinkModel
				                {
				                    Url = url
				                });
				        })
				    });
				}

				// When converting html and does provide a label with a specified font size
				// This will allow italic font to be scaled appropriately
				if (section.DefaultFontSize.HasValue && section.IsItalic)
				{
					span.FontSize = section.DefaultFontSize.Value;
				}

				foreach (var style in section.Styles)
				{
					switch (style.Key)
					{
						case CSSStyle.Color:
							span.ForegroundColor = Color.FromHex(style.Value);
							break;
						case CSSStyle.FontWeight:
							if (style.Value == "bold")
								span.FontAttributes = FontAttributes.Bold;
							break;
						case CSSStyle.FontSize:
							span.FontSize = System.Convert.ToDouble(style.Value);
							break;
						case CSSStyle.TextDecoration:
							if (style.Value == "underline")
								span.TextDecorations = TextDecorations.Underline;
							else if (style.Value == "superscript")
								span.FontSize /= 1.25;
							break;
						case CSSStyle.FontFamily:
							// The resource names the font family as a string.
							span.FontFamily = Application.Current.Resources[style.Value] as string;
							break;
						case CSSStyle.Bold:
							if (style.Value == "bold")
								span.FontAttributes = FontAttributes.Bold;
							break;
					}
				}

				// Applied after the style loop and with |= so a Bold set there is kept, giving
				// Bold and Italic together.
				if (section.IsItalic)
					span.FontAttributes |= FontAttributes.Italic;
			}

			return span;
		}

		/// <summary>
		/// One run of text plus the flags and styles gathered for it while the passes split the
		/// input.
		/// </summary>
		public class StringSection
		{
		    public bool IsHtml { get; set; } = false;
		    public bool IsItalic { get; set; } = false;
		    public string Text { get; set; }
		    public bool IsLink { get; set; }
		    public string Url { get; set; }
            double? defaultFontSize;

			public double? DefaultFontSize
			{
				get => defaultFontSize;
				set
				{
					defaultFontSize = value;
				}
			}

			/// <summary>
			/// Some passes assign a parent's dictionary instead of copying it, so sibling sections
			/// can share one instance and a change through one shows in all of them.
			/// </summary>
			public IDictionary<CSSStyle, string> Styles { get; set; } = new Dictionary<CSSStyle, string>();
		}

		/// <summary>
		/// Runs the passes in a fixed order (spans, italics, bold, links), so each later pass
		/// splits the pieces of the earlier ones and inherits their flags; the last step strips all
		/// remaining tags.
		/// </summary>
		public IList<StringSection> ProcessString(string rawText, bool preEncode, double? defaultFontSize)
		{
			// We do not want system breaks affecting text long-term
			rawText = rawText.Replace("\r", string.Empty).Replace("\n", string.Empty);

			// Separate out styled spans so that we have an apples to apples comparison with calculated bounds and text blocks.
			List<StringSection> htmlStrings = new List<StringSection>();
			htmlStrings.AddRange(ProcessSpans(rawText, preEncode));

			#region Process italics
			// Each pass walks a ToArray snapshot while replacing entries in the live list, and
			// count is the live index of the current snapshot item: when one item becomes n
			// pieces, count moves by n. Example: [A, B] where A splits into three gives [a1, a2,
			// a3, B], and count goes from 0 to 3, pointing at B.
			int count = 0;

			foreach (var stringSection in htmlStrings.ToArray())
			{
				var processed = ProcessItalics(stringSection.Text, preEncode, defaultFontSize);
				foreach (StringSection section in processed)
				{
					section.IsHtml = stringSection.IsHtml;
					section.Styles = stringSection.Styles;
                    section.IsLink = stringSection.IsLink;
                    section.Url = stringSection.Url;
                    // CreateSpan formats only IsHtml sections, so an italic piece of plain text is
                    // promoted to HTML.
                    if (!section.IsHtml && section.IsItalic)
						section.IsHtml = true;
				}

				// An empty result means no italic pattern matched, and the section stays as it
				// was.
				if (processed.Count > 0)
				{
					htmlStrings.RemoveAt(count);
					htmlStrings.InsertRange(count, processed);
					count += processed.Count - 1;
				}

				count++;
			}
			#endregion

			#region Process bolds inside of spans
			count = 0;

			foreach (var item in htmlStrings.ToArray())
			{
				var processedSections = ProcessBold(item, false);
				// A one-piece result leaves the item unchanged. A zero-piece result, which comes
				// from empty text, removes the item: RemoveAt drops it, nothing is inserted and
				// count ends where it started. ProcessSpans produces such empty sections between
				// adjacent spans.
				if (processedSections.Count == 1)
				{
					count++;
				}
				else
				{
					foreach (var section in processedSections)
					{
						section.IsHtml = item.IsHtml || section.IsHtml;

						// Every piece from ProcessBold has its own dictionary, so the parent's
						// styles are copied in.
						foreach (var style in item.Styles)
							section.Styles.Add(style);

						if (!section.IsHtml && section.IsItalic)
							section.IsHtml = true;
					}

					htmlStrings.RemoveAt(count);
					htmlStrings.InsertRange(count, processedSections);
					count += processedSections.Count - 1;
					count++;
				}
			}
			#endregion

			#region Process A tags inside of HTML spans
			count = 0;

			foreach (var item in htmlStrings.ToArray())
			{
				var processedSections = ProcessAHrefs(item, false);
				if (processedSections.Count == 1)
				{
					count++;
				}
				else
				{
					foreach (var section in processedSections)
					{
						section.IsHtml = item.IsHtml || section.IsHtml;

						foreach (var style in item.Styles)
						{
							// Pieces from ProcessAHrefs already share the parent's dictionary, so
							// for them each pair is found and skipped.
							if (!section.Styles.Contains(style))
								section.Styles.Add(style);
						}

						if (!section.IsHtml && section.IsItalic)
							section.IsHtml = true;
					}

					htmlStrings.RemoveAt(count);
					htmlStrings.InsertRange(count, processedSections);
					count += processedSections.Count - 1;
					count++;
				}
			}
			#endregion

			foreach (var kv in htmlStrings)
			{
				// Final cleanup of every section: br and p become newlines, remaining tags are
				// stripped and entities decoded.
				kv.Text = ProcessHtml(kv.Text, preEncode, cleanUnusedTags: true);
			}

			return htmlStrings;
		}

		/// <summary>
		/// Splits the text at each span element; text between spans becomes plain sections, each
		/// span becomes an HTML section with its tags stripped and its inline styles read. Example:
		/// '&lt;span style="color:#FF0000;font-size:18;"&gt;Hi&lt;/span&gt;' gives Text "Hi" with
		/// Color "#FF0000" and FontSize "18". Each style value needs a trailing ';' to match, and
		/// the lazy match ends a nested span at the first closing tag.
		/// </summary>
		IList<StringSection> ProcessSpans(string rawText, bool preEncode)
		{
			Dictionary<CSSStyle, string> regexValues = new Dictionary<CSSStyle, string>
			{
				{ CSSStyle.Color, "(?<=color:)[#0-9A-Za-z]+(?=;)" },
				{ CSSStyle.FontWeight, "(?<=font-weight:)[0-9A-Za-z]+(?=;)" },
				{ CSSStyle.FontSize, "(?<=font-size:)[0-9A-Za-z]+(?=;)" },
				{ CSSStyle.TextDecoration, "(?<=text-decoration:)[0-9A-Za-z]+(?=;)" },
				{ CSSStyle.FontFamily, "(?<=font-family:)[0-9A-Za-z]+(?=;)" },
				{ CSSStyle.Bold, "&lt; b.*? &gt;.*?" }
			};

			MatchCollection values =
				Regex.Matches(rawText, "(<span.*?>.*?</span>)", RegexOptions.Singleline);

			List<StringSection> strings = new List<StringSection>();
			int indexOfLastObject = 0;

			foreach (Match match in values)
			{
				string value = match.Value;
				// For two adjacent spans the gap is empty, yet an empty plain section is still
				// added.
				if (match.Index != 0)
					strings.Add(new StringSection { Text = rawText.Substring(indexOfLastObject, match.Index - indexOfLastObject) });

				indexOfLastObject = match.Index + match.Length;

				string endValue = ProcessHtml(match.Value, preEncode, cleanUnusedTags: false);

				StringSection stringSection = new StringSection
				{
					IsHtml = true,  
					Text = Regex.Replace(endValue, "<.*?>", string.Empty)
				};

				var regValues = regexValues;

				// Styles are read from the raw match, not endValue: with preEncode the hyphens in
				// endValue are already replaced, and the "font-size:" style patterns would no
				// longer match.
				foreach (var entry in regValues)
				{
					var v = Regex.Match(match.Value, entry.Value);
					if (v.Success)
						stringSection.Styles.Add(entry.Key, v.Value);
				}

				strings.Add(stringSection);
			}

			if (indexOfLastObject != rawText.Length)
				strings.Add(new StringSection { Text = ProcessHtml(rawText.Substring(indexOfLastObject), preEncode, cleanUnusedTags: false) });

			return strings;
		}

		/// <summary>
		/// Tries the four patterns in order and uses only the first that matches anywhere. Its
		/// matches become italic pieces that keep their tags in Text, removed by later ProcessHtml
		/// calls, and the gaps become plain pieces. When none match, the result is empty.
		/// </summary>
		IList<StringSection> ProcessItalics(string rawText, bool preEncode, double? defaultFontSize)
		{
			Dictionary<string, string> regexValues = new Dictionary<string, string>
			{
				{ "italicsStartTag", "(&lt;i.*?&gt;.*?)" },
				{ "italicsEndTag", "(.*?&lt;/i&gt;)" },
				{ "italicsStartEndTag", "(&lt; i.*? &gt;.*? &lt;/ i & gt;)" },
				{ "italicsHtmlTags", "<\\s*i[^>]*>(.*?)<\\s*\\/\\s*i>" }
			};

			List<StringSection> strings = new List<StringSection>();
			bool isItalic = false;

			foreach (var entry in regexValues)
			{
				MatchCollection values =
					Regex.Matches(rawText, entry.Value, RegexOptions.Singleline);

				// Holds whether this pattern matched; the loop stops at the first one that did.
				isItalic = values.Count > 0;

				int indexOfLastObject = 0;

				foreach (Match match in values)
				{
					string value = match.Value;
					if (match.Index != 0)
						strings.Add(new StringSection { Text = ProcessHtml(rawText.Substring(indexOfLastObject, match.Index - indexOfLastObject), preEncode, cleanUnusedTags: true), DefaultFontSize = defaultFontSize });

					indexOfLastObject = match.Index + match.Length;

					StringSection style = new StringSection
					{
						IsHtml = false,
						Text = match.Value,
						IsItalic = true,
						DefaultFontSize = defaultFontSize,
					};

					strings.Add(style);
				}

				if (isItalic)
				{
					if (indexOfLastObject != rawText.Length)
						strings.Add(new StringSection { Text = rawText.Substring(indexOfLastObject), DefaultFontSize = defaultFontSize });

					break;
				}
			}

			return strings;
		}

		/// <summary>
		/// Uses the encoded pattern when the text contains "&amp;lt;", otherwise the literal one,
		/// and splits the section at each bold element. Gap pieces copy the parent's flags; each
		/// bold piece gets its tags stripped and, when its decoded markup contains a &lt;b tag, the
		/// Bold style and the parent's IsItalic and IsLink.
		/// </summary>
		IList<StringSection> ProcessBold(StringSection section, bool preEncode)
		{
			string pattern = string.Empty;
			if (section.Text.Contains("&lt;"))
				pattern = "(&lt;b.*?&gt;.*?&lt;/b&gt;)";
			else
				pattern = "(<b.*?>.*?</b>)";

			MatchCollection values =
				Regex.Matches(section.Text, pattern, RegexOptions.Singleline);

			List<StringSection> strings = new List<StringSection>();
			int lastObjectIndex = 0;

			foreach (Match match in values)
			{
				string value = match.Value;
				if (match.Index != 0)
				{
					var stringSection = new StringSection
					{
						Text = section.Text.Substring(lastObjectIndex, match.Index - lastObjectIndex),
						IsHtml = section.IsHtml,
						IsItalic = section.IsItalic,
						DefaultFontSize = section.DefaultFontSize,
                        IsLink = section.IsLink
					};

					strings.Add(stringSection);
				}

				lastObjectIndex = match.Index + match.Length;

				string htmlText = ProcessHtml(match.Value, preEncode, cleanUnusedTags: false);
				StringSection style = new StringSection
				{
					IsHtml = true,
					Text = Regex.Replace(htmlText, "<.*?>", string.Empty),
					DefaultFontSize = section.DefaultFontSize
				};

				var match2 = Regex.Match(htmlText, @"<b.*?>.*?");


				if (match2.Success)
				{
					style.IsLink = section.IsHtml;
					style.IsItalic = section.IsItalic;
					style.Styles.Add(CSSStyle.Bold, "bold");
					style.IsLink = section.IsLink;
					style.Url = match2.Value.Replace("<b>", "").Replace(" ", "").Replace("\"", "").Replace("b>", ""); ;
				}



				strings.Add(style);
			}

			if (lastObjectIndex != section.Text.Length)
			{
				var stringSection = new StringSection
				{
					Text = ProcessHtml(section.Text.Substring(lastObjectIndex), preEncode, cleanUnusedTags: false),
					IsHtml = section.IsHtml,
					IsItalic = section.IsItalic,
					DefaultFontSize = section.DefaultFontSize,
					IsLink = section.IsLink
				};

                strings.Add(stringSection);
			}

			return strings;
		}

		/// <summary>
		/// Same split for anchor elements. Link pieces get IsHtml, any styles found in the anchor
		/// markup, IsLink and the href as Url. Example: '&lt;a
		/// href="/content/talvozo/a.html"&gt;Go&lt;/a&gt;' gives Text "Go" and Url
		/// "/content/talvozo/a.html" once "&lt;a", "href=", spaces and double quotes are removed.
		/// </summary>
		IList<StringSection> ProcessAHrefs(StringSection section, bool preEncode)
		{
			string pattern = string.Empty;
			if (section.Text.Contains("&lt;"))
				pattern = "(&lt;a.*?&gt;.*?&lt;/a&gt;)";
			else
				pattern = "(<a.*?>.*?</a>)";

			MatchCollection values =
				Regex.Matches(section.Text, pattern, RegexOptions.Singleline);

			Dictionary<CSSStyle, string> regexValues = new Dictionary<CSSStyle, string>
			{
				{ CSSStyle.Color, "(?<=color:)[#0-9A-Za-z]+(?=;)" },
				{ CSSStyle.FontWeight, "(?<=font-weight:)[0-9A-Za-z]+(?=;)" },
				{ CSSStyle.FontSize, "(?<=font-size:)[0-9A-Za-z]+(?=;)" },
				{ CSSStyle.TextDecoration, "(?<=text-decoration:)[0-9A-Za-z]+(?=;)" },
				{ CSSStyle.FontFamily, "(?<=font-family:)[0-9A-Za-z]+(?=;)" },
				{ CSSStyle.Bold, "<b.*?>.*?</b>" }
			};

			List<StringSection> strings = new List<StringSection>();
			int lastObjectIndex = 0;

			foreach (Match match in values)
			{
				string value = match.Value;
				if (match.Index != 0)
				{
					var section2 = new StringSection
					{
						Text = section.Text.Substring(lastObjectIndex, match.Index - lastObjectIndex),
						IsItalic = section.IsItalic,
						Styles = section.Styles,
						DefaultFontSize = section.DefaultFontSize
					};

					strings.Add(section2);
				}

				lastObjectIndex = match.Index + match.Length;

				string htmlText = ProcessHtml(match.Value, preEncode, cleanUnusedTags: false);

				var style = new StringSection
				{
					IsHtml = true,
					IsItalic = section.IsItalic,
					Styles = section.Styles,
					Text = Regex.Replace(htmlText, "<.*?>", string.Empty),
					DefaultFontSize = section.DefaultFontSize
				};

				// Styles found in the anchor markup go into the shared dictionary, skipping exact
				// duplicates.
				foreach (var entry in regexValues)
				{
					var v = Regex.Match(match.Value, entry.Value);
					if (v.Success)
					{
						if (!style.Styles.Contains(new KeyValuePair<CSSStyle, string>(entry.Key, v.Value)))
							style.Styles.Add(entry.Key, v.Value);
					}
				}

				var match2 = Regex.Match(htmlText, "<a\\s+(?:[^>]*?\\s+)?href=([\"'])(.*?)\\1");

				if (match2.Success)
				{
					style.IsLink = true;
					style.Url = match2.Value.Replace("<a", "").Replace("href=", "").Replace(" ", "").Replace("\"", "");
				}

				strings.Add(style);
			}

			if (lastObjectIndex != section.Text.Length)
			{
				var section2 = new StringSection
				{
					Text = ProcessHtml(section.Text.Substring(lastObjectIndex), preEncode, cleanUnusedTags: false),
					IsItalic = section.IsItalic,
					IsHtml = section.IsHtml,
					Styles = section.Styles,
					DefaultFontSize = section.DefaultFontSize
				};

				strings.Add(section2);
			}
			return strings;
		}

		public enum CSSStyle
		{
			Color,
			FontWeight,
			FontSize,
			TextDecoration,
			FontFamily,
			Bold
		}

		/// <summary>
		/// The two modes decode at different times: with preEncode, entities are decoded first, so
		/// encoded tags become real tags and are converted or stripped below; without it, decoding
		/// comes last, so encoded tags survive as literal text. Example with preEncode:
		/// "x-y&lt;br/&gt;z" becomes "x", a non-breaking hyphen, "y", a newline and "z".
		/// </summary>
		public static string ProcessHtml(string html, bool preEncode, bool cleanUnusedTags)
		{
			//  ® =&#174; converting from  &reg; to &#174
			html = html.Replace("\\u00AE", "&#xae;");

			if (preEncode)
			{
				// Temporarily fix embedded characters that 
				// the Xamarin Label doesn't support
				html = html.Replace("&amp;#", "&#").
					Replace("&amp;nbsp;", "&nbsp;").
					Replace("&amp;quot;", "&quot;");

				// ‑ &#8209 non-breaking dash
				html = html.Replace("-", "&#8209;");

				html = System.Web.HttpUtility.HtmlDecode(html);
			}

			// Each <br ...> tag, each closing </p ...> tag, and a bare "<p>" or "< p >" becomes a
			// newline; an opening p with attributes does not.
			html = Regex.Replace(html, "<br.*?>", "\n");
			html = Regex.Replace(html, "</p.*?>", "\n");
			html = Regex.Replace(html, "<p>", "\n");
			html = Regex.Replace(html, "< p >", "\n");

			if (cleanUnusedTags)
				html = Regex.Replace(html, "<.*?>", string.Empty);

			if (!preEncode)
				html = System.Web.HttpUtility.HtmlDecode(html);

			return html;
		}
		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			throw new NotSupportedException();
		}
	}
}
