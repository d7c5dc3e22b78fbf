/*
 * Draws a three-page newsprint check report, one page for each PrintPage event call. Every page
 * gets the same header, with frame rules, logos, title and category. Page one then shows the
 * charts and the Lab gamut, page two four tables taken from list views, and page three a score
 * table built from ScoreValues. The caller sets the charts, list views, LabGamut, ScoreValues,
 * Category and Translator before printing starts. Positions are in hundredths of an inch, with
 * millimetre distances converted by ToInch.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using SDPlugInHelpers;

using Cursors = System.Windows.Forms.Cursors;
using Infragistics.Win.UltraWinChart;

using Zalterix.SpectroConnect;
using Zalterix.SpectroConnect.Interfaces;

namespace NewsPrintCheckPlugIn
    {
    /// <summary>
    /// PrintNewsPrintCheckReport deals with the output for the 
    /// NewsPrintCheck. It includes output to printer.
    /// </summary>
    public class PrintNewsPrintCheckReport
        {
        /// <summary>
        /// Access to translation methods
        /// </summary>
        private ITranslator m_translator;
        /// <summary>
        /// Page that the next PrintPage call draws, from 1 to 3. It is kept on the instance so the
        /// count carries from one call to the next.
        /// </summary>
        private int m_PageNo = 1;
        /// <summary>
        /// Optional image drawn at the top right of each header; when it is null, nothing is drawn
        /// there.
        /// </summary>
        private Image m_logo2 = null;
        public Image Logo2
            {
            get { return m_logo2; }
            set { m_logo2 = value; }
            }

        /// <summary>
        /// Chart object containing the dot gain diagrams
        /// </summary>
        public UltraChart ChrtDotgain { get; set; }

        /// <summary>
        /// Chart object containing the grey balance diagram
        /// </summary>
        public UltraChart ChrtGreyBalance { get; set; }

        /// <summary>
        /// Chart object containing the color conformity diagram
        /// </summary>
        public UltraChart ChrtColorConformity
           {
           get;set;
           }

        /// <summary>
        /// Sources for the four tables on page two; each table's height comes from its item count
        /// plus one header row.
        /// </summary>
        public ListView ListViewPatches { get; set; }
        public ListView ListViewConformity { get; set; }
        public ListView ListViewSpread { get; set; }
        public ListView ListViewBalance { get; set; }
        /// <summary>
        /// Chart object containing the lab gamut 
        /// </summary>
        public LabCircle LabGamut { get; set; }

        /// <summary>
        /// Dictionary containing evaluation scoring values
        /// </summary>
        public Dictionary<string, double> ScoreValues
            {
            // PrintScoring looks up six translated labels here; a missing key throws
            // KeyNotFoundException while the page is printing.
            get; set;

            }
        public string Category
            { get; set; }
        /// <summary>
        /// Gets or Sets the translator
        /// </summary>
        public ITranslator Translator
            {
            get
                {
                return m_translator;
                }
            set
                {
                m_translator = value;
                }
            }

        /// <summary>
        /// Gives an empty string when no translator is set, so header labels come out blank. The
        /// page-two and page-three methods call the translator directly instead.
        /// </summary>
        private string Translate(string key)
            {
            if(m_translator == null)
                {
                return "";
                }
            return m_translator.Translate( key );
            }

        public void QueryPageSettings(object sender, QueryPageSettingsEventArgs e)
            {
            }

        /// <summary>
        /// The header returns the y of its upper rule, and content starts 80 units below it. For
        /// example, with PageBounds.Top at 0 the header returns 78 + 23 = 101, so content begins at
        /// 181.
        /// </summary>
        public void PrintPage( object sender, PrintPageEventArgs e )
            {
            int offset = PrintPageHeader( sender, e );

            switch( m_PageNo )
                {
                case 1:
                PrintGraphics(sender, e, 80, offset+80 );
                break;
                case 2:
                PrintDetails( sender, e, offset + 80 );
                break;
                case 3:
                PrintScoring( sender, e, offset + 80 );
                break;
                }
            // Pages 1 and 2 ask for another page. After page 3, HasMorePages keeps its false
            // default and the counter goes back to 1, so a later print job starts again at page
            // one.
            if (m_PageNo < 3)
                {
                m_PageNo++;
                e.HasMorePages = true;
                }
            else
                {
                m_PageNo = 1;
                }
            }

        private int PrintPageHeader(object sender, PrintPageEventArgs e)
            {
            Graphics g = e.Graphics;
            // Frame inset 20 mm on the left and top, 20 mm on the right and 18 mm at the bottom.
            // For example, ToInch(20) gives 78 and ToInch(40) gives 157, so an 850-wide page gets
            // a frame 693 wide.
            Rectangle margins = new Rectangle(
                e.PageBounds.Left + ToInch(20),
                e.PageBounds.Top + ToInch(20),
                e.PageBounds.Width - ToInch(40),
                e.PageBounds.Height - ToInch(38));

            Pen rule = new Pen( Brushes.Black, 3 );
            // Upper rule 6 mm below the frame top, which leaves room for the title above it; the
            // lower rule sits on the frame bottom.
            g.DrawLine( rule, margins.Left, margins.Top + ToInch( 6 ), margins.Left + margins.Width, margins.Top + ToInch( 6 ) );
            g.DrawLine( rule, margins.Left, margins.Top + margins.Height, margins.Left + margins.Width, margins.Top + margins.Height );
            rule.Dispose();

            // print self-defined logo
            Bitmap logo = MainPrinterSettings.GetCustomLogo();
            if (logo != null)
                {
                // Placed 16 mm above the frame top. Width and height are scaled so 320 px maps to
                // 40 mm and 160 px to 20 mm. For example, a 640×160 logo becomes ToInch(80) = 314
                // wide and ToInch(20) = 78 high; the millimetre value is truncated before
                // conversion.
                g.DrawImage( logo, new RectangleF( margins.Left,
                                                  margins.Top - ToInch( 16 ),
                                                  ToInch( (int)(logo.Width / 320.0 * 40.0) ),
                                                  ToInch( (int)(logo.Height / 160.0 * 20.0) )) );
                }

            // print year hologram (if it's there)
            if (m_logo2 != null)
                {
                // Right-aligned to the frame, 10 mm (39 units) high, with its width kept to the
                // image's aspect ratio in integer math. For example, a 200×100 image gets
                // 39*200/100 = 78 wide.
                g.DrawImage( m_logo2, new RectangleF( margins.Left + margins.Width - ToInch(10) * m_logo2.Width / m_logo2.Height,
                                                     margins.Top - ToInch( 10 ),
                                                     ToInch(10) * m_logo2.Width / m_logo2.Height,
                                                     ToInch( 10 )) );
                }

            Font Header = new Font( "Arial", 16, FontStyle.Bold );
            // draw the centered header
            StringFormat sf = new StringFormat();
            sf.LineAlignment = StringAlignment.Center;
            sf.Alignment = StringAlignment.Center;
            // Title is centred on the frame's middle, 5 mm above its top, and cut with "..." to
            // fit half the frame width minus 10.
            g.DrawString( GetFittingString( g, Translate( "/newsprintcheck/newsprintreport" ), margins.Width / 2 - 10, Header ), Header, Brushes.Black, margins.Left + margins.Width / 2, margins.Top - ToInch( 5 ), sf );

            // print further information
            Font infoFont = new Font( "Arial", 12, FontStyle.Regular );
            // Category line is left-aligned, 12 mm below the frame top and so below the upper
            // rule; LineAlignment is still Center.
            sf.Alignment = StringAlignment.Near;
            // category
            g.DrawString( Translate("/newsprintcheck/category") + ":      " + Category, infoFont, Brushes.Black, margins.Left, margins.Top + ToInch( 12 ), sf );
            Header.Dispose();
            infoFont.Dispose();

            return margins.Top + ToInch( 6 );
            }

        private void PrintGraphics(object sender, PrintPageEventArgs e, int xOffset, int yOffset)
            {
            Graphics g = e.Graphics;
            // Transforms add up: the second translate moves the grey balance chart right of the
            // dot gain chart by its width plus 20.
            g.TranslateTransform( xOffset, yOffset );

            ChrtDotgain.RenderPdfFriendlyGraphics( g );
            g.TranslateTransform( ChrtDotgain.Width + 20, 0 );
            ChrtGreyBalance.RenderPdfFriendlyGraphics( g );

            g.ResetTransform();
            // Reset first so the conformity chart lines up under the dot gain chart at the
            // page-one x offset.
            g.TranslateTransform( xOffset, yOffset + ChrtDotgain.Height + 20 );
            ChrtColorConformity.RenderPdfFriendlyGraphics( g );
            g.TranslateTransform(0, ChrtColorConformity.Height + 20);
                  
            bool drawnew = true;
            // When the gamut has no Image, its BackgroundImage is lent for painting and Image is
            // set back to null afterwards, so the control ends as it started.
            if ((!(LabGamut.Image is Image)))
                {
                LabGamut.Image = LabGamut.BackgroundImage;
                drawnew = false;
                }
            LabGamut.PaintAll( g, true );
            if (!drawnew)
                {
                LabGamut.Image = null;
                }
            // The next page may be drawn on the same Graphics, so it must start untransformed.
            g.ResetTransform();
            }
        /// <summary>
        /// Stacks four titled tables, each three quarters of the margin width, starting at the
        /// given y. Every step moves y down by one title line and then by the table height. For
        /// example, with a cell height of 17.6 and 5 items, the table takes (int)(6*17.6+0.5) =
        /// 106.
        /// </summary>
        private void PrintDetails( object sender, PrintPageEventArgs e, int yPos )
            {
            Rectangle margins = e.MarginBounds;

            Font cell = new Font( "Arial", 10, FontStyle.Regular );
            // The sample text covers an umlaut and descenders, so the measured height fits any
            // row; the extra 10% adds spacing.
            float CellHeight = e.Graphics.MeasureString( "ÄXgy", cell ).Height * 1.1f;

            // Print values
            TablePrinter tablePrinter = new TablePrinter( e.Graphics, ListViewPatches );
            // First column prints as is, the other columns with two decimals.
            tablePrinter.ColumnFormatAll = "{0:f2}";
            tablePrinter.ColumnFormat[0] = "{0}";
            tablePrinter.TextFont = new Font("Arial", 10);
            
            e.Graphics.DrawString( m_translator.Translate("/newsprintcheck/patchdata"), cell, Brushes.Black, margins.Left, yPos );
            yPos += (int)(CellHeight + 0.5);
            RectangleF values = new RectangleF(margins.Left, yPos, margins.Width * 3 / 4, CellHeight * (ListViewPatches.Items.Count + 1)); // +1 for header
            tablePrinter.PrintDataTable( values );
            // Each table gets its own new Font, so each is disposed once its table is drawn.
            tablePrinter.TextFont.Dispose();

            yPos += (int)((ListViewPatches.Items.Count+1) * CellHeight + 0.5);
            e.Graphics.DrawString( m_translator.Translate( "/newsprintcheck/colorconformity" ), cell, Brushes.Black, margins.Left, yPos );
            yPos += (int)(CellHeight + 0.5);
            tablePrinter = new TablePrinter( e.Graphics, ListViewConformity );
            tablePrinter.ColumnFormatAll = "{0:f2}";
            tablePrinter.ColumnFormat[0] = "{0}";
            tablePrinter.TextFont = new Font( "Arial", 10 );
            values = new RectangleF(margins.Left, yPos, margins.Width*3/4, CellHeight * (ListViewConformity.Items.Count + 1)); // +1 for header
            tablePrinter.PrintDataTable( values );
            tablePrinter.TextFont.Dispose();

            // From the second table on, 4 extra units separate each table from the next title.
            yPos += (int)((ListViewConformity.Items.Count+1) * CellHeight + 0.5 + 4);
            // Turns a doubled ampersand in the translation into a single one, because DrawString
            // would print both.
            e.Graphics.DrawString( m_translator.Translate( "/newsprintcheck/dotgainspread" ).Replace( "&&","&" ), cell, Brushes.Black, margins.Left, yPos );
            yPos += (int)(CellHeight + 0.5);
            tablePrinter = new TablePrinter( e.Graphics, ListViewSpread );
            tablePrinter.ColumnFormatAll = "{0:f2}";
            tablePrinter.ColumnFormat[0] = "{0}";
            tablePrinter.TextFont = new Font( "Arial", 10 );
            values = new RectangleF(margins.Left, yPos, margins.Width*3/4, CellHeight * (ListViewSpread.Items.Count + 1)); // +1 for header
            tablePrinter.PrintDataTable( values );
            tablePrinter.TextFont.Dispose();

            yPos += (int)((ListViewSpread.Items.Count+1) * CellHeight + 0.5 + 4);
            e.Graphics.DrawString( m_translator.Translate( "/standards/graybalance" ), cell, Brushes.Black, margins.Left, yPos );
            yPos += (int)(CellHeight + 0.5);
            tablePrinter = new TablePrinter( e.Graphics, ListViewBalance );
            tablePrinter.ColumnFormatAll = "{0:f2}";
            tablePrinter.ColumnFormat[0] = "{0}";
            tablePrinter.TextFont = new Font( "Arial", 10 );
            values = new RectangleF( margins.Left, yPos, margins.Width*3/4, CellHeight*(ListViewBalance.Items.Count+1) ); // +1 for header
            tablePrinter.PrintDataTable( values );
            tablePrinter.TextFont.Dispose();
            cell.Dispose();
            }
        /// <summary>
        /// Builds a three-column table of label, maximum score and achieved score to one decimal.
        /// The maxima add up: 30+10+10+10+30 = 90, the overall maximum in the last row.
        /// </summary>
        private void PrintScoring(object sender, PrintPageEventArgs e, int yPos)
            {
            Rectangle margins = e.MarginBounds;

            Font cell = new Font( "Arial", 12, FontStyle.Regular );
            float CellHeight = e.Graphics.MeasureString( "ÄXgy", cell ).Height * 1.1f;

            // print values
            e.Graphics.DrawString( m_translator.Translate("/newsprintcheck/evaluationscoring"), cell, Brushes.Black, margins.Left, yPos );
            yPos += (int)(CellHeight + 0.5);

            DataTable dt = new DataTable();
            dt.Columns.Add( Translator.Translate( "/newsprintcheck/scoringtype" ) );
            dt.Columns.Add( Translator.Translate( "/newsprintcheck/maxscore" ) );
            dt.Columns.Add( Translator.Translate( "/newsprintcheck/score" ) );
            // ScoreValues is keyed by the translated labels; the view works the scores out again
            // just before printing, so the keys are in the current language.
            dt.Rows.Add( new object[] { Translator.Translate( "/isoreport/paper" ), "30", ScoreValues[Translator.Translate( "/isoreport/paper" )].ToString( "F1" ) } );
            dt.Rows.Add( new object[] { Translator.Translate( "/newsprintcheck/tvispreadcmyk" ), "10", ScoreValues[Translator.Translate( "/newsprintcheck/tvispreadcmyk" )].ToString( "F1" ) } );
            dt.Rows.Add( new object[] { Translator.Translate( "/isoreport/dotgain" ) + " (40%)", "10", ScoreValues[Translator.Translate( "/isoreport/dotgain" ) + " (40%)"].ToString( "F1" ) } );
            dt.Rows.Add( new object[] { Translator.Translate( "/isoreport/dotgain" ) + " (70%)", "10", ScoreValues[Translator.Translate( "/isoreport/dotgain" ) + " (70%)"].ToString( "F1" ) } );
            dt.Rows.Add( new object[] { Translator.Translate( "/standards/graybalance" ), "30", ScoreValues[Translator.Translate( "/standards/graybalance" )].ToString( "F1" ) } );
            dt.Rows.Add( new object[] { Translator.Translate( "/spectrocheck/overallresult" ), "90", ScoreValues[Translator.Translate( "/spectrocheck/overallresult" )].ToString( "F1" ) } );

            // The list {4, 1, 1} gives one value for each of the three columns.
            TablePrinter tablePrinter = new TablePrinter( e.Graphics, dt, new List<int> { 4, 1, 1 } );
            tablePrinter.ColumnFormatAll = "{0:f2}";
            tablePrinter.ColumnFormat[0] = "{0}";
            tablePrinter.TextFont = new Font( "Arial", 10 );
            // Unlike page two, this table spans the full margin width.
            RectangleF values = new RectangleF(margins.Left, yPos, margins.Width, CellHeight * (dt.Rows.Count + 1)); // +1 for header
            tablePrinter.PrintDataTable( values );
            tablePrinter.TextFont.Dispose();
            cell.Dispose();
            }

        /// <summary>
        /// Returns the text unchanged when it fits. Otherwise it drops one character at a time and
        /// appends "...", returning the first version narrower than width; for "Report" it tries
        /// "Repor...", "Repo...", and so on. It returns "" when even one character plus "..." is
        /// too wide.
        /// </summary>
        private string GetFittingString(Graphics g, string text, float width, Font font)
            {
            // first: check to avoid measurestring if not necessary
            if(g.MeasureString( text, font ).Width < width)
                {
                return text;
                }
            // else shrink the text
            for(int i = text.Length - 1; i > 0; i--)
                {
                string temp = text.Substring( 0, i ) + "...";
                if(g.MeasureString( temp, font ).Width < width)
                    {
                    return temp;
                    }
                }
            return "";
            }
        /// <summary>
        /// Converts millimetres to hundredths of an inch and truncates: 20 mm gives 78.74, so 78.
        /// </summary>
        private int ToInch(int mm)
            {
            return (int)(mm / 0.254);
            }

        }
    }
