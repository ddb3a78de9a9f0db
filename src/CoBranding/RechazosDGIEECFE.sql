CREATE TABLE RechazosDGIEECFE (
   EmpresaId numeric(18) NOT NULL,
   RechazosDGIEEId numeric(12) NOT NULL,
   RechazosDGIEELinId smallint NOT NULL,
   RechazosDGIEELinTipoCFE smallint NOT NULL,
   RechazosDGIEELinSerie varchar(2) NOT NULL,
   RechazosDGIEELinNroCFE int NOT NULL,
   RechazosDGIEELinFechaCFE datetime NOT NULL,
   PRIMARY KEY (EmpresaId, RechazosDGIEEId, RechazosDGIEELinId)
);
