/*
 * Holds a student list loaded once at construction and three commands that the window can bind,
 * each showing a message box when run. Each command is a DelegateCommand whose can-execute
 * predicate returns true, so all three are always enabled. Student is a plain holder of id, name
 * and score, and the View property keeps the window reference that the window assigns after
 * building this model.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using Microsoft.Practices.Composite.Presentation.Commands;

namespace WpfApplication8
{
    public class ScoreListViewModel
    {
        #region Events
        public ICommand BuyCommand { get; set; }
        public ICommand SellCommand { get; set; }
        public ICommand MouseLeftButtonUpCommand { get; set; }

        public ScoreListViewModel()
        {
            // StudentList is a plain List with no change notification, so reassigning it or
            // editing it later will not refresh bound controls.
            StudentList = StudentService.RetrieveStudentList();
            BuyCommand = new DelegateCommand<object>(OnBuy, o =>
            {
                return true;
            });

            SellCommand = new DelegateCommand<object>(OnSell, o =>
            {
                return true;
            });

            MouseLeftButtonUpCommand = new DelegateCommand<object>(OnMouseLeftButtonUp, o =>
            {
                return true;
            });
        }

        #endregion Events
          #region Properties
        private ScoreListView _view;
        public ScoreListView View
        {
            get { return _view; }
            set { _view = value; }
        }

         private List<Student> _studentList;

        public List<Student> StudentList
        {
            get
            {
                return _studentList;
            }
            set
            {
                _studentList = value;
            }
        }

       #endregion

        public void OnBuy(object obj)
        {
            MessageBox.Show("OnBuy");
        }

        public void OnSell(object obj)
        {
            MessageBox.Show("OnSell");
        }

        /// <summary>
        /// When this runs through the MouseLeftButtonUp attached behavior, obj is null, because
        /// that behavior always executes with a null parameter.
        /// </summary>
        public void OnMouseLeftButtonUp(object obj)
        {
            MessageBox.Show("OnClick");
        }
    }

    public class Student
    {
        private int _userId;

        public int UserId
        {
            get
            {
                return _userId;
            }
            set
            {
                _userId = value;
            }
        }

        private string _userName;

        public string UserName
        {
            get { return _userName; }
            set { _userName = value; }
        }

        private int _score;

        public int Score
        {
            get { return _score; }
            set { _score = value; }
        }
    }
}
