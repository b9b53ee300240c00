/*
 * xUnit tests for ScoreListViewModel and for CommandBehaviorBase's ExecuteCommand. The first test
 * builds "UserId UserName Score" strings from each Student element with LINQ to XML and compares
 * them, in order, with the view model's list. The second test calls a small subclass both without
 * a command and with one.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Microsoft.Practices.Composite.Presentation.Commands;
using WpfApplication8;
using Xunit;

public class ScoreListTests
{
    [Fact]
    public void ViewModelListsTheStudentsOfTheDataFileAndItsCommandsCanExecute()
    {
        var viewModel = new ScoreListViewModel();

        var rows = XDocument.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Students.xml"))
            .Root.Elements("Student")
            .Select(s => $"{s.Element("UserId").Value} {s.Element("UserName").Value} {s.Element("Score").Value}");
        // Without this check, an empty data file would let the comparison below pass trivially.
        Assert.NotEmpty(rows);
        Assert.Equal(rows, viewModel.StudentList.Select(s => $"{s.UserId} {s.UserName} {s.Score}"));
        Assert.True(viewModel.BuyCommand.CanExecute(null));
        Assert.True(viewModel.SellCommand.CanExecute(null));
        Assert.True(viewModel.MouseLeftButtonUpCommand.CanExecute(null));
    }

    private class Behavior : CommandBehaviorBase<object>
    {
        public void Release() { ExecuteCommand(); }
    }

    [Fact]
    public void ExecuteCommandRunsTheCommandWithANullParameterAndSkipsANullCommand()
    {
        var runs = 0;
        object parameter = "unset";
        var behavior = new Behavior();

        // This call happens before Command is set, so runs ending at 1 shows that this call ran
        // nothing.
        behavior.Release();
        behavior.Command = new DelegateCommand<object>(o => { runs++; parameter = o; }, o => true);
        behavior.Release();

        Assert.Equal(1, runs);
        // parameter starts as "unset", so null here proves the command received a null argument.
        Assert.Null(parameter);
    }
}
