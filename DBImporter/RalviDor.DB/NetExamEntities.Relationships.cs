// Связи модели databaseModel (контейнер NetExamEntities) для загрузки классов сущностей EF4 по атрибутам
using System.Data.Metadata.Edm;
using System.Data.Objects.DataClasses;

#region EDM Relationship Metadata

[assembly: EdmRelationshipAttribute("databaseModel", "answer2question", "Questions", RelationshipMultiplicity.One, typeof(RalviDor.DB.Question), "Answers", RelationshipMultiplicity.Many, typeof(RalviDor.DB.Answer), true)]
[assembly: EdmRelationshipAttribute("databaseModel", "es2exam", "Exam", RelationshipMultiplicity.One, typeof(RalviDor.DB.Exam), "ExamStudents", RelationshipMultiplicity.Many, typeof(RalviDor.DB.ExamStudent), true)]
[assembly: EdmRelationshipAttribute("databaseModel", "FK__ExamStudents__000000000000018F", "ExamQuestion", RelationshipMultiplicity.ZeroOrOne, typeof(RalviDor.DB.ExamQuestion), "ExamStudents", RelationshipMultiplicity.Many, typeof(RalviDor.DB.ExamStudent), true)]
[assembly: EdmRelationshipAttribute("databaseModel", "es2q", "Questions", RelationshipMultiplicity.One, typeof(RalviDor.DB.Question), "ExamStudents", RelationshipMultiplicity.Many, typeof(RalviDor.DB.ExamStudent), true)]
[assembly: EdmRelationshipAttribute("databaseModel", "es2s", "Students", RelationshipMultiplicity.One, typeof(RalviDor.DB.Student), "ExamStudents", RelationshipMultiplicity.Many, typeof(RalviDor.DB.ExamStudent), true)]
[assembly: EdmRelationshipAttribute("databaseModel", "exam2instructors", "Instructors", RelationshipMultiplicity.One, typeof(RalviDor.DB.Instructor), "Exam", RelationshipMultiplicity.Many, typeof(RalviDor.DB.Exam), true)]
[assembly: EdmRelationshipAttribute("databaseModel", "group2tc", "TicketCategories", RelationshipMultiplicity.ZeroOrOne, typeof(RalviDor.DB.TicketCategory), "Groups", RelationshipMultiplicity.Many, typeof(RalviDor.DB.Group), true)]
[assembly: EdmRelationshipAttribute("databaseModel", "InsGroup2Groups", "Groups", RelationshipMultiplicity.One, typeof(RalviDor.DB.Group), "InstructorsToGroupsLinks", RelationshipMultiplicity.Many, typeof(RalviDor.DB.InstructorsToGroupsLink), true)]
[assembly: EdmRelationshipAttribute("databaseModel", "Student2Group", "Groups", RelationshipMultiplicity.One, typeof(RalviDor.DB.Group), "Students", RelationshipMultiplicity.Many, typeof(RalviDor.DB.Student), true)]
[assembly: EdmRelationshipAttribute("databaseModel", "i2qc", "QuestionCategories", RelationshipMultiplicity.One, typeof(RalviDor.DB.QuestionCategory), "Images", RelationshipMultiplicity.Many, typeof(RalviDor.DB.Image), true)]
[assembly: EdmRelationshipAttribute("databaseModel", "q2i", "Images", RelationshipMultiplicity.ZeroOrOne, typeof(RalviDor.DB.Image), "Questions", RelationshipMultiplicity.Many, typeof(RalviDor.DB.Question), true)]
[assembly: EdmRelationshipAttribute("databaseModel", "InstGroupToInstructors", "Instructors", RelationshipMultiplicity.One, typeof(RalviDor.DB.Instructor), "InstructorsToGroupsLinks", RelationshipMultiplicity.Many, typeof(RalviDor.DB.InstructorsToGroupsLink), true)]
[assembly: EdmRelationshipAttribute("databaseModel", "tickets2instructors", "Instructors", RelationshipMultiplicity.ZeroOrOne, typeof(RalviDor.DB.Instructor), "Tickets", RelationshipMultiplicity.Many, typeof(RalviDor.DB.Ticket), true)]
[assembly: EdmRelationshipAttribute("databaseModel", "q2t", "Tickets", RelationshipMultiplicity.ZeroOrOne, typeof(RalviDor.DB.Ticket), "Questions", RelationshipMultiplicity.Many, typeof(RalviDor.DB.Question), true)]
[assembly: EdmRelationshipAttribute("databaseModel", "tr2t", "Tickets", RelationshipMultiplicity.ZeroOrOne, typeof(RalviDor.DB.Ticket), "TestResults", RelationshipMultiplicity.Many, typeof(RalviDor.DB.TestResult), true)]
[assembly: EdmRelationshipAttribute("databaseModel", "i2tc", "TicketCategories", RelationshipMultiplicity.One, typeof(RalviDor.DB.TicketCategory), "Tickets", RelationshipMultiplicity.Many, typeof(RalviDor.DB.Ticket), true)]
[assembly: EdmRelationshipAttribute("databaseModel", "tr2Questons", "Questions", RelationshipMultiplicity.One, typeof(RalviDor.DB.Question), "TestResults", RelationshipMultiplicity.Many, typeof(RalviDor.DB.TestResult), true)]
[assembly: EdmRelationshipAttribute("databaseModel", "tr2s", "Students", RelationshipMultiplicity.One, typeof(RalviDor.DB.Student), "TestResults", RelationshipMultiplicity.Many, typeof(RalviDor.DB.TestResult), true)]
[assembly: EdmRelationshipAttribute("databaseModel", "q2qc", "QuestionCategories", RelationshipMultiplicity.ZeroOrOne, typeof(RalviDor.DB.QuestionCategory), "Questions", RelationshipMultiplicity.Many, typeof(RalviDor.DB.Question), true)]

#endregion
