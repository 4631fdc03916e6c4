using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Hegeplanung;
using OxyPlot;
using OxyPlot.Series;
using OxyPlot.WindowsForms;
using Xunit;

// The native model is global state: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RecFishSimulator.Tests
{
  /// <summary>
  /// Drives FormMain as a user would: opens it as Program does, finds its controls by name,
  /// clicks, pumps the message loop and answers the dialogs that open.
  /// </summary>
  static class Ui
  {
    public static FormMain Open()
    {
      FormMain form = new FormMain();
      form.Show();
      Pump();
      return form;
    }

    public static FormMain OpenIn(string mode)
    {
      FormMain form = Open();
      Get<Button>(form, mode).PerformClick();
      return form;
    }

    public static T Get<T>(Form form, string name) where T : Control
    {
      return (T)form.Controls.Find(name, true).Single();
    }

    public static ComboBox Combo(Form form, string name)
    {
      return Get<ComboBox>(form, name);
    }

    public static PlotModel Plot(Form form, int idx)
    {
      return Get<PlotView>(form, "plot" + idx).Model;
    }

    public static void Pump(Func<bool> until = null)
    {
      Stopwatch watch = Stopwatch.StartNew();
      do
      {
        Application.DoEvents();
        Thread.Sleep(10);
      } while (until != null && !until() && watch.ElapsedMilliseconds < 20000);
    }

    /// <summary>
    /// Presses Start and waits until the last graph of the analysis is plotted.
    /// </summary>
    public static void Run(FormMain form, int lastGraph)
    {
      PlotModel before = Plot(form, lastGraph);
      Get<Button>(form, "buttonStart").PerformClick();
      Pump(() => Plot(form, lastGraph) != before && Get<Button>(form, "buttonStart").Enabled);
    }

    /// <summary>
    /// Runs the action and hands every dialog that opens meanwhile to answer, which closes it;
    /// message boxes are answered with their text.
    /// </summary>
    public static List<string> Answering(Action action, Action<Form> answer = null)
    {
      List<string> messages = new List<string>();
      System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
      timer.Tick += (s, e) =>
      {
        foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
        {
          FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
          if (text != null)
          {
            messages.Add((string)text.GetValue(dialog));
            dialog.Close();
          }
          else if (answer != null)
            answer(dialog);
        }
      };
      timer.Start();
      try
      {
        action();
      }
      finally
      {
        timer.Dispose();
      }
      return messages;
    }

    public static void AssertSeries(PlotModel plot, int graph)
    {
      for (int row = 1; row <= plot.Series.Count; ++row)
      {
        List<DataPoint> points = ((LineSeries)plot.Series[row - 1]).Points;
        Assert.Equal(11, points.Count);
        for (int p = 0; p < 11; ++p)
        {
          Assert.Equal(FormMain.getSeries(graph, 0, p), points[p].X);
          Assert.Equal(FormMain.getSeries(graph, row, p), points[p].Y);
        }
      }
    }
  }
}
