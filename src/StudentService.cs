/*
 * Loads the student list by opening Students.xml in the program's base directory and deserializing
 * it with XmlSerializer as a List<Student>. The using block closes the stream even when
 * deserializing throws.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace WpfApplication8
{
    /// <summary>
    /// Reads the students from Students.xml beside the program.
    /// </summary>
    public static class StudentService
    {
        public static List<Student> RetrieveStudentList()
        {
            using (var stream = File.OpenRead(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Students.xml")))
            {
                return (List<Student>)new XmlSerializer(typeof(List<Student>)).Deserialize(stream);
            }
        }
    }
}
