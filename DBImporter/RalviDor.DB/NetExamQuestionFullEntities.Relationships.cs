// Связи модели NetExamQuestionFullModel (контейнер NetExamQuestionFullEntities) для загрузки классов сущностей EF4 по атрибутам
using System.Data.Metadata.Edm;
using System.Data.Objects.DataClasses;

#region EDM Relationship Metadata

[assembly: EdmRelationshipAttribute("NetExamQuestionFullModel", "answer2question", "Questions", RelationshipMultiplicity.One, typeof(RalviDor.DB.Questions), "Answers", RelationshipMultiplicity.Many, typeof(RalviDor.DB.Answers), true)]

#endregion
