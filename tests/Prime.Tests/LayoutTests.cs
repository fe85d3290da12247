using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Prime.Tests
{
    [Collection("db")]
    public class LayoutTests
    {
        /// <summary>
        /// Every form whose layout comes from its .resx builds its controls: a missing or mistyped
        /// resource throws inside InitializeComponent.
        /// </summary>
        [Fact]
        public void EveryLocalizableForm_BuildsItsControlsFromItsResources()
        {
            var localizable = new[] { typeof(FrmMain).Assembly, typeof(PrimePOS.FrmLogin).Assembly }
                .SelectMany(a => a.GetTypes().Where(t => typeof(Control).IsAssignableFrom(t) && a.GetManifestResourceInfo(t.FullName + ".resources") != null)).ToList();
            Assert.True(localizable.Count >= 44);
            var failures = localizable.Select(Build).Where(f => f != null).ToList();
            Assert.True(failures.Count == 0, string.Join("\n", failures));
        }

        private static IEnumerable<Control> All(Control control) => new[] { control }.Concat(control.Controls.Cast<Control>().SelectMany(All));

        /// <summary>
        /// The date drop-downs of an entry form, a report filter and a list draw their day numbers:
        /// Mono draws the calendar a picker drops in its CalendarFont, and draws no day whose number
        /// is higher than the font's Height.
        /// </summary>
        [Fact]
        public void DateDropDowns_DrawTheirDayNumbers()
        {
            foreach (var control in new Control[] { new Manage.FrmManageJournal(Tools.MyTypes.State.Insert, 26), new Reports.RptUnpaidInvoices(0), new Uc.UcJournals() })
                using (control)
                    foreach (var picker in All(control).OfType<DateTimePicker>())
                        using (var calendar = new MonthCalendar { Font = picker.CalendarFont })
                        using (var page = new Bitmap(calendar.Width, calendar.Height))
                        {
                            calendar.DrawToBitmap(page, new Rectangle(Point.Empty, calendar.Size));
                            // the middle third holds the day rows
                            Assert.True(Enumerable.Range(0, page.Width).Any(x => Enumerable.Range(page.Height / 3, page.Height / 3).Any(y => page.GetPixel(x, y).GetBrightness() < 0.3)),
                                control.GetType().Name + "." + picker.Name);
                        }
        }

        private static string Build(Type type)
        {
            var ctor = type.GetConstructors().OrderBy(c => c.GetParameters().Length).First();
            var args = ctor.GetParameters().Select(p => p.HasDefaultValue ? p.DefaultValue : p.ParameterType.IsValueType ? Activator.CreateInstance(p.ParameterType) : null).ToArray();
            try
            {
                Ui.Run(() => ((Control)ctor.Invoke(args)).Dispose());
                return null;
            }
            catch (TargetInvocationException ex) when (ex.InnerException?.StackTrace?.Contains("InitializeComponent") == true)
            {
                return type.Name + ": " + ex.InnerException.Message;
            }
            catch (TargetInvocationException)
            {
                // the constructor's own work after its layout (data, settings) is not what this checks
                return null;
            }
        }
    }
}
