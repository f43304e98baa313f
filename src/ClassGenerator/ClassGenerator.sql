CREATE TABLE VariableName (VariableName varchar(100));
CREATE TABLE VariableType (VariableName varchar(100), VariableType AS (VariableName));
