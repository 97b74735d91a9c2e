-- SIGE v2 schema (database SCHOOLSQL): every table and column that the data layer selects,
-- typed as its readers read them. A column that a reader reads without a NULL check is
-- NOT NULL with a default, as the readers expect.
CREATE TABLE [Actualizacoes] (
    [Data] datetime NOT NULL DEFAULT (getdate()),
    [DispositivoID] int NOT NULL DEFAULT 0,
    [Memoria] nvarchar(4000) NOT NULL DEFAULT '',
    [Processador] nvarchar(4000) NOT NULL DEFAULT '',
    [SistemaOP] nvarchar(4000) NOT NULL DEFAULT '',
    [Tipo] int NOT NULL DEFAULT 0,
    [Versao] nvarchar(4000) NOT NULL DEFAULT '',
    [VersaoDB] nvarchar(4000) NOT NULL DEFAULT ''
);
CREATE TABLE [Alunos] (
    [AlunoId] int NOT NULL DEFAULT 0,
    [AutorizaLivre] bit NOT NULL DEFAULT 0,
    [AutorizaSaida] bit NOT NULL DEFAULT 0,
    [AutorizaTempo] bit NOT NULL DEFAULT 0,
    [CodPostal1] nvarchar(255) NULL,
    [CodPostal2] nvarchar(255) NULL,
    [CodPostal3] nvarchar(255) NULL,
    [ContaSubsidiada] bit NOT NULL DEFAULT 0,
    [Data_Nascimento] datetime NULL,
    [DataActua] datetime NULL,
    [DisplayMensagem] bit NULL,
    [email] nvarchar(255) NULL,
    [HoraActua] datetime NULL,
    [HorarioID] int NULL,
    [Localidade] nvarchar(255) NULL,
    [Mensagem] nvarchar(255) NULL,
    [Morada] nvarchar(255) NULL,
    [Nacionalidade] nvarchar(255) NULL,
    [Naturalidade] nvarchar(255) NULL,
    [Nome] nvarchar(255) NULL,
    [Nome_Encarregado] nvarchar(255) NULL,
    [SaldoSubs] money NOT NULL DEFAULT 0,
    [Sexo] bit NULL,
    [SubsidioId] int NULL,
    [TelefoneEmprego] nvarchar(255) NULL,
    [TelefoneResidencia] nvarchar(255) NULL,
    [Telemovel] nvarchar(255) NULL,
    [TurmaId] int NULL,
    [UId] int NULL
);
CREATE TABLE [App] (
    [AplicacaoID] int NOT NULL DEFAULT 0,
    [DesignacaoApp] nvarchar(255) NULL,
    [Version] nvarchar(4000) NULL
);
CREATE TABLE [App1] (
    [AplicacaoID] int NULL,
    [DesignacaoApp] nvarchar(255) NULL,
    [Version] nvarchar(255) NULL
);
CREATE TABLE [AutoAutocarro] (
    [AutoCarroID] int NOT NULL DEFAULT 0,
    [Designacao] nvarchar(255) NOT NULL DEFAULT '',
    [DeviceID] nvarchar(4000) NULL,
    [DispositivoID] int NULL
);
CREATE TABLE [AutoConstAutocarro] (
    [AutoCarroID] int NOT NULL DEFAULT 0,
    [Indice] int NOT NULL DEFAULT 0,
    [VoltaID] int NOT NULL DEFAULT 0
);
CREATE TABLE [AutoConstPerc] (
    [Indice] int NOT NULL DEFAULT 0,
    [Ordem] int NOT NULL DEFAULT 0,
    [ParagemID] int NOT NULL DEFAULT 0,
    [PercursoID] int NOT NULL DEFAULT 0,
    [Updated] datetime NOT NULL DEFAULT (getdate())
);
CREATE TABLE [AutoParagens] (
    [Designacao] nvarchar(255) NOT NULL DEFAULT '',
    [ParagemID] int NOT NULL DEFAULT 0,
    [Updated] datetime NOT NULL DEFAULT (getdate())
);
CREATE TABLE [AutoPercursos] (
    [Designacao] nvarchar(255) NOT NULL DEFAULT '',
    [PercursoID] int NOT NULL DEFAULT 0,
    [Updated] datetime NOT NULL DEFAULT (getdate())
);
CREATE TABLE [AutoPermissoes] (
    [Paragem] int NULL,
    [Passe] bit NOT NULL DEFAULT 0,
    [PermissaoID] int NOT NULL DEFAULT 0,
    [Updated] datetime NOT NULL DEFAULT (getdate()),
    [UserID] int NOT NULL DEFAULT 0,
    [Validade] datetime NOT NULL DEFAULT (getdate()),
    [Volta] int NULL
);
CREATE TABLE [AutoPresencas] (
    [AutocarroID] int NOT NULL DEFAULT 0,
    [AutoPresencasID] bigint NOT NULL DEFAULT 0,
    [ParagemID] int NOT NULL DEFAULT 0,
    [PresencasID] bigint NOT NULL DEFAULT 0,
    [VoltaID] int NOT NULL DEFAULT 0
);
CREATE TABLE [AutorizaSaida] (
    [DataFim] datetime NOT NULL DEFAULT (getdate()),
    [DataInit] datetime NOT NULL DEFAULT (getdate()),
    [DataIns] datetime NOT NULL DEFAULT (getdate()),
    [Descricao] nvarchar(255) NOT NULL DEFAULT '',
    [FuncID] int NOT NULL DEFAULT 0,
    [PostoID] int NOT NULL DEFAULT 0,
    [SaidaID] int NOT NULL DEFAULT 0,
    [UID] int NOT NULL DEFAULT 0
);
CREATE TABLE [AutoSystems] (
    [Descricao] nvarchar(4000) NULL,
    [SysID] nvarchar(4000) NOT NULL DEFAULT ''
);
CREATE TABLE [AutoUserParagem] (
    [Indice] int NOT NULL DEFAULT 0,
    [ParagemID] int NOT NULL DEFAULT 0,
    [UId] decimal(18,0) NOT NULL DEFAULT 0
);
CREATE TABLE [AutoVoltas] (
    [Designacao] nvarchar(255) NOT NULL DEFAULT '',
    [PercursoID] int NOT NULL DEFAULT 0,
    [TipoAcesso] bit NOT NULL DEFAULT 0,
    [Updated] datetime NOT NULL DEFAULT (getdate()),
    [VoltaID] int NOT NULL DEFAULT 0
);
CREATE TABLE [Cartao] (
    [CartaoId] int NOT NULL DEFAULT 0,
    [Credito] money NOT NULL DEFAULT 0,
    [CreditoSubs] money NOT NULL DEFAULT 0,
    [DataEmissao] datetime NULL,
    [DataValidade] datetime NULL,
    [Saldo] money NOT NULL DEFAULT 0,
    [Serial] nvarchar(255) NOT NULL DEFAULT '',
    [Tipo] nvarchar(255) NULL,
    [UId] int NOT NULL DEFAULT 0
);
CREATE TABLE [CartaoLog] (
    [DiaHora] datetime NOT NULL DEFAULT (getdate()),
    [Posto] nvarchar(255) NOT NULL DEFAULT '',
    [UID] int NOT NULL DEFAULT 0
);
CREATE TABLE [CartaoSubst] (
    [CartaoAtribuido] int NOT NULL DEFAULT 0,
    [CartaoSubstituido] int NOT NULL DEFAULT 0,
    [Data] datetime NOT NULL DEFAULT (getdate()),
    [FuncID] int NULL,
    [Motivo] nvarchar(255) NULL,
    [PosID] int NOT NULL DEFAULT 0,
    [RefUid] int NOT NULL DEFAULT 0,
    [TipoCartao] nvarchar(4000) NULL,
    [Validade] datetime NULL
);
CREATE TABLE [CCSms] (
    [Assunto] nvarchar(255) NOT NULL DEFAULT '',
    [CCsmsid] int NOT NULL DEFAULT 0,
    [Data] datetime NOT NULL DEFAULT (getdate()),
    [DispositivoID] int NULL,
    [FuncID] int NOT NULL DEFAULT 0,
    [SaldoAnt] money NOT NULL DEFAULT 0,
    [Tipo] nvarchar(4000) NOT NULL DEFAULT '',
    [TipoSmsID] int NOT NULL DEFAULT 0,
    [Uid] int NOT NULL DEFAULT 0,
    [Valor] money NOT NULL DEFAULT 0
);
CREATE TABLE [DadosEscola] (
    [CodigoEscolar] nvarchar(255) NULL,
    [CodPostal1] nvarchar(4000) NULL,
    [CodPostal2] nvarchar(4000) NULL,
    [DireccaoReg] nvarchar(255) NULL,
    [email] nvarchar(4000) NULL,
    [EntidadeDeclaracao] nvarchar(255) NULL,
    [Fax] nvarchar(4000) NULL,
    [Logo] image NULL,
    [Morada] nvarchar(4000) NULL,
    [NIF] nvarchar(4000) NULL,
    [Nome] nvarchar(4000) NULL,
    [Telefone] nvarchar(4000) NULL,
    [web] nvarchar(4000) NULL
);
CREATE TABLE [Defs] (
    [Nivel] tinyint NULL,
    [Tipo] nvarchar(4000) NOT NULL DEFAULT '',
    [Uid] decimal(18,0) NULL,
    [Valor] nvarchar(255) NULL
);
CREATE TABLE [Destinatarios] (
    [GrupoID] int NOT NULL DEFAULT 0,
    [ID] int NOT NULL DEFAULT 0,
    [Tipo] nvarchar(4000) NOT NULL DEFAULT ''
);
CREATE TABLE [Docs] (
    [Activo] bit NOT NULL DEFAULT 0,
    [Apagado] bit NOT NULL DEFAULT 0,
    [DataLimitePedido] datetime NULL,
    [Designacao] nvarchar(255) NOT NULL DEFAULT '',
    [DiasPrevistos] int NOT NULL DEFAULT 0,
    [DocID] int NOT NULL DEFAULT 0,
    [Valor] money NOT NULL DEFAULT 0
);
CREATE TABLE [DocsPedidos] (
    [Anulado] bit NOT NULL DEFAULT 0,
    [DataEntrega] datetime NULL,
    [DataPedido] datetime NOT NULL DEFAULT (getdate()),
    [DataPrevistaEntrega] datetime NULL,
    [DocID] int NOT NULL DEFAULT 0,
    [Entregue] bit NOT NULL DEFAULT 0,
    [FuncId] int NOT NULL DEFAULT 0,
    [Pago] bit NOT NULL DEFAULT 0,
    [PedidoID] nvarchar(255) NOT NULL DEFAULT '',
    [Pronto] bit NOT NULL DEFAULT 0,
    [Uid] int NOT NULL DEFAULT 0,
    [Valor] money NOT NULL DEFAULT 0
);
CREATE TABLE [dtproperties] (
    [id] int NOT NULL DEFAULT 0,
    [lvalue] image NULL,
    [objectid] int NULL,
    [property] nvarchar(255) NOT NULL DEFAULT '',
    [uvalue] nvarchar(255) NULL,
    [value] nvarchar(255) NULL,
    [version] int NOT NULL DEFAULT 0
);
CREATE TABLE [ErrorLog] (
    [ErrorDescription] nvarchar(255) NULL,
    [ErrorNumber] int NULL,
    [ErrorSource] nvarchar(255) NULL,
    [LogTime] datetime NULL,
    [Message] nvarchar(255) NULL
);
CREATE TABLE [ESEGUR] (
    [EsegurSID] int NOT NULL DEFAULT 0,
    [EsegurUser] int NOT NULL DEFAULT 0,
    [UID] int NOT NULL DEFAULT 0
);
CREATE TABLE [Familia] (
    [Designação] nvarchar(255) NULL,
    [FamiliaID] int NOT NULL DEFAULT 0,
    [ValorIVA] money NOT NULL DEFAULT 0
);
CREATE TABLE [Feriados] (
    [Descricao] nvarchar(255) NOT NULL DEFAULT '',
    [DiaFim] datetime NOT NULL DEFAULT (getdate()),
    [DiaInit] datetime NOT NULL DEFAULT (getdate()),
    [FeriadoID] int NOT NULL DEFAULT 0,
    [Tipo] int NOT NULL DEFAULT 0
);
CREATE TABLE [Fornecedor] (
    [CodPostal1] nvarchar(4000) NULL,
    [Email] nvarchar(4000) NULL,
    [FornecedorID] int NOT NULL DEFAULT 0,
    [Localidade] nvarchar(4000) NULL,
    [Morada] nvarchar(4000) NULL,
    [Nome] nvarchar(4000) NOT NULL DEFAULT '',
    [Telefone] nvarchar(4000) NULL
);
CREATE TABLE [fotocopiadoras] (
    [Deleted] bit NOT NULL DEFAULT 0,
    [DispositivoID] int NOT NULL DEFAULT 0,
    [Index] int NOT NULL DEFAULT 0,
    [PrecoCopia] nvarchar(4000) NOT NULL DEFAULT '',
    [TipoCopia] nvarchar(4000) NOT NULL DEFAULT ''
);
CREATE TABLE [FotosSync] (
    [Data] datetime NOT NULL DEFAULT (getdate()),
    [MaquinaID] int NOT NULL DEFAULT 0,
    [TipoApp] int NOT NULL DEFAULT 0
);
CREATE TABLE [Funcionarios] (
    [CodPostal1] nvarchar(255) NULL,
    [CodPostal2] nvarchar(255) NULL,
    [CodPostal3] nvarchar(255) NULL,
    [Data_Nascimento] datetime NULL,
    [Email] nvarchar(255) NULL,
    [FuncionarioID] int NULL,
    [Localidade] nvarchar(255) NULL,
    [Morada] nvarchar(255) NULL,
    [Nacionalidade] nvarchar(255) NULL,
    [Naturalidade] nvarchar(255) NULL,
    [Naturalidade2] nvarchar(255) NULL,
    [Nome] nvarchar(255) NULL,
    [Sexo] bit NULL,
    [TelefoneEmprego] nvarchar(255) NULL,
    [TelefoneResidencia] nvarchar(255) NULL,
    [Telemovel] nvarchar(255) NULL,
    [UId] int NULL
);
CREATE TABLE [GruposMsgs] (
    [Designação] nvarchar(255) NOT NULL DEFAULT '',
    [GrupoID] int NOT NULL DEFAULT 0
);
CREATE TABLE [GruposRelatorios] (
    [GrupoID] int NOT NULL DEFAULT 0,
    [Nome] nvarchar(4000) NOT NULL DEFAULT ''
);
CREATE TABLE [Horario] (
    [ControloEspecial] bit NOT NULL DEFAULT 0,
    [DiaDaSemana] int NULL,
    [HoraFimEspecial] datetime NULL,
    [HoraFimManha] datetime NULL,
    [HoraFimRefeicao] datetime NULL,
    [HoraFimTarde] datetime NULL,
    [HoraInicioEspecial] datetime NULL,
    [HoraInicioManha] datetime NULL,
    [HoraInicioRefeicao] datetime NULL,
    [HoraInicioTarde] datetime NULL,
    [HorarioId] int NOT NULL DEFAULT 0,
    [TurmaId] int NULL,
    [Updated] datetime NOT NULL DEFAULT (getdate())
);
CREATE TABLE [HorarioAssociacao] (
    [TurmaExterna] nvarchar(255) NOT NULL DEFAULT '',
    [TurmaSIGE] int NOT NULL DEFAULT 0
);
CREATE TABLE [HorarioDesig] (
    [Designacao] nvarchar(255) NOT NULL DEFAULT '',
    [HorarioID] int NOT NULL DEFAULT 0
);
CREATE TABLE [HorarioDesigEntrada] (
    [EntradaID] int NOT NULL DEFAULT 0,
    [HorarioID] int NOT NULL DEFAULT 0
);
CREATE TABLE [HorarioDisciplina] (
    [BackColor] nvarchar(4000) NOT NULL DEFAULT '',
    [Designacao] nvarchar(255) NOT NULL DEFAULT '',
    [DisciplinaID] int NOT NULL DEFAULT 0,
    [ForeColor] nvarchar(4000) NOT NULL DEFAULT '',
    [SIGLA] nvarchar(4000) NOT NULL DEFAULT ''
);
CREATE TABLE [HorarioEntrada] (
    [DiaSemana] int NOT NULL DEFAULT 0,
    [DisciplinaID] int NULL,
    [EntradaID] int NOT NULL DEFAULT 0,
    [HoraFim] nvarchar(4000) NOT NULL DEFAULT '',
    [HoraInicio] nvarchar(4000) NOT NULL DEFAULT '',
    [ProfID] int NULL,
    [SalaID] int NULL
);
CREATE TABLE [HorarioSala] (
    [Bloco] nvarchar(4000) NOT NULL DEFAULT '',
    [Designacao] nvarchar(255) NOT NULL DEFAULT '',
    [SalaID] int NOT NULL DEFAULT 0,
    [Sigla] nvarchar(4000) NOT NULL DEFAULT ''
);
CREATE TABLE [kweb_geral] (
    [parameter_key] nvarchar(255) NOT NULL DEFAULT '',
    [parameter_value] nvarchar(255) NULL
);
CREATE TABLE [Levantamento] (
    [Data] datetime NOT NULL DEFAULT (getdate()),
    [MovID] int NOT NULL DEFAULT 0,
    [PosID] int NOT NULL DEFAULT 0,
    [TotalTrocoVendasDirectas] money NULL,
    [TotalVendasDirectas] money NULL,
    [UserID] int NOT NULL DEFAULT 0,
    [ValorMod] money NOT NULL DEFAULT 0,
    [ValorNota] money NOT NULL DEFAULT 0
);
CREATE TABLE [Ligacoes] (
    [Caminho] nvarchar(4000) NOT NULL DEFAULT '',
    [CaminhoID] int NOT NULL DEFAULT 0,
    [Login] nvarchar(4000) NULL,
    [Password] nvarchar(4000) NULL
);
CREATE TABLE [LinhaProduto] (
    [Designacao] nvarchar(255) NULL,
    [Entregue] int NOT NULL DEFAULT 0,
    [LinhaID] int NOT NULL DEFAULT 0,
    [ProdutoID] int NULL,
    [Qtd] int NULL,
    [ReciboID] int NULL,
    [ValorTotal] money NULL,
    [ValorTotalSubs] money NULL,
    [ValorUnitario] money NULL,
    [ValorUnitarioSubs] money NULL,
    [VendaEspecial] bit NOT NULL DEFAULT 0
);
CREATE TABLE [ListagemZ] (
    [Data] datetime NOT NULL DEFAULT (getdate()),
    [DispositivoID] int NOT NULL DEFAULT 0,
    [LsID] int NOT NULL DEFAULT 0,
    [Zid] int NOT NULL DEFAULT 0
);
CREATE TABLE [LogImport] (
    [Data] datetime NULL,
    [DispositivoID] int NOT NULL DEFAULT 0,
    [FuncID] int NOT NULL DEFAULT 0,
    [GlobalParcial] bit NOT NULL DEFAULT 0,
    [LogID] int NOT NULL DEFAULT 0,
    [Success] bit NOT NULL DEFAULT 0,
    [Tipo] nvarchar(255) NULL
);
CREATE TABLE [LoginPOS] (
    [Dia] datetime NOT NULL DEFAULT (getdate()),
    [Hora] datetime NOT NULL DEFAULT (getdate()),
    [Onde] nvarchar(255) NOT NULL DEFAULT '',
    [Tipo] nvarchar(255) NULL,
    [TipoAPP] int NULL,
    [UID] int NOT NULL DEFAULT 0
);
CREATE TABLE [Mensagem] (
    [Assunto] nvarchar(255) NULL,
    [AutorID] int NOT NULL DEFAULT 0,
    [DataIns] datetime NOT NULL DEFAULT (getdate()),
    [DataLeitura] datetime NOT NULL DEFAULT (getdate()),
    [DataValidade] datetime NOT NULL DEFAULT (getdate()),
    [ID] int NULL,
    [Lida] bit NOT NULL DEFAULT 0,
    [Mensagem] nvarchar(255) NULL,
    [MsgID] nvarchar(255) NOT NULL DEFAULT '',
    [Tipo] nvarchar(4000) NOT NULL DEFAULT ''
);
CREATE TABLE [MensagemSMS] (
    [Assunto] nvarchar(255) NULL,
    [AutorID] int NOT NULL DEFAULT 0,
    [AutoSMSType] int NOT NULL DEFAULT 0,
    [DataEnvio] datetime NULL,
    [DataIns] datetime NOT NULL DEFAULT (getdate()),
    [DataLeitura] datetime NOT NULL DEFAULT (getdate()),
    [DataValidade] datetime NOT NULL DEFAULT (getdate()),
    [Entregue] int NOT NULL DEFAULT 0,
    [Enviada] bit NOT NULL DEFAULT 0,
    [Estado] int NOT NULL DEFAULT 0,
    [ID] int NULL,
    [Lida] bit NOT NULL DEFAULT 0,
    [Mensagem] nvarchar(255) NULL,
    [MsgID] nvarchar(255) NOT NULL DEFAULT '',
    [NumDestinatario] nvarchar(255) NULL,
    [RefReport] int NULL,
    [Tipo] nvarchar(4000) NOT NULL DEFAULT ''
);
CREATE TABLE [MensagemSMSRec] (
    [ID] int NOT NULL DEFAULT 0,
    [Mensagem] nvarchar(255) NOT NULL DEFAULT '',
    [Numero] nvarchar(255) NOT NULL DEFAULT ''
);
CREATE TABLE [MotivosDef] (
    [Descricao] nvarchar(255) NOT NULL DEFAULT '',
    [Motivo] nvarchar(255) NOT NULL DEFAULT '',
    [MotivoID] int NOT NULL DEFAULT 0,
    [Tipo] nvarchar(4000) NOT NULL DEFAULT ''
);
CREATE TABLE [Nomenc] (
    [Descricao] nvarchar(255) NULL,
    [Plural] nvarchar(255) NULL,
    [Singular] nvarchar(255) NULL
);
CREATE TABLE [Paginas] (
    [Descricao] nvarchar(255) NULL,
    [TituloID] int NULL
);
CREATE TABLE [Parque] (
    [AntiPassBack] bit NOT NULL DEFAULT 0,
    [HoraEntrada] datetime NOT NULL DEFAULT (getdate()),
    [HoraSaida] datetime NOT NULL DEFAULT (getdate()),
    [ID] int NOT NULL DEFAULT 0,
    [Uid] int NOT NULL DEFAULT 0
);
CREATE TABLE [PedidoCartoes] (
    [Ano] int NOT NULL DEFAULT 0,
    [DataNascimento] datetime NOT NULL DEFAULT (getdate()),
    [DataPedido] datetime NULL,
    [DataRecebido] datetime NULL,
    [FuncID] int NOT NULL DEFAULT 0,
    [NBI] nvarchar(255) NOT NULL DEFAULT '',
    [Nome] nvarchar(255) NOT NULL DEFAULT '',
    [NPedido] int NOT NULL DEFAULT 0,
    [NProcesso] int NOT NULL DEFAULT 0,
    [PedidoID] int NOT NULL DEFAULT 0,
    [Recebido] bit NOT NULL DEFAULT 0,
    [TipoU] nvarchar(4000) NOT NULL DEFAULT '',
    [Turma] nvarchar(255) NOT NULL DEFAULT '',
    [UID] decimal(18,0) NOT NULL DEFAULT 0
);
CREATE TABLE [PeriodosRef] (
    [deleted] bit NOT NULL DEFAULT 0,
    [Designação] nvarchar(255) NOT NULL DEFAULT '',
    [HoraFim] datetime NOT NULL DEFAULT (getdate()),
    [HoraInicio] datetime NOT NULL DEFAULT (getdate()),
    [PeriodoID] int NOT NULL DEFAULT 0
);
CREATE TABLE [PermissoesAcessso] (
    [PermissoesAcesssoID] int NOT NULL DEFAULT 0,
    [SalaID] int NOT NULL DEFAULT 0,
    [Uid] int NOT NULL DEFAULT 0
);
CREATE TABLE [PermissoesAcesssoDia] (
    [DiaSemana] int NOT NULL DEFAULT 0,
    [Fim] nvarchar(4000) NOT NULL DEFAULT '',
    [Inicio] nvarchar(4000) NOT NULL DEFAULT '',
    [RefPermissoesAcesssoDia] int NOT NULL DEFAULT 0
);
CREATE TABLE [Permissoesop] (
    [DispositivoID] int NOT NULL DEFAULT 0,
    [PermissaoopID] int NOT NULL DEFAULT 0,
    [Uid] int NOT NULL DEFAULT 0
);
CREATE TABLE [PermissoesopDia] (
    [DiaSemana] int NOT NULL DEFAULT 0,
    [Fim] nvarchar(4000) NOT NULL DEFAULT '',
    [Inicio] nvarchar(4000) NOT NULL DEFAULT '',
    [RefPermissaoOpId] int NOT NULL DEFAULT 0
);
CREATE TABLE [PermitApp] (
    [Permit] bit NOT NULL DEFAULT 0,
    [RefTipoID] int NOT NULL DEFAULT 0,
    [RefUid] int NOT NULL DEFAULT 0
);
CREATE TABLE [PermitAppTipos] (
    [AppID] int NOT NULL DEFAULT 0,
    [Designação] nvarchar(4000) NOT NULL DEFAULT '',
    [TipoID] int NOT NULL DEFAULT 0
);
CREATE TABLE [PermitGestor] (
    [Area] nvarchar(255) NOT NULL DEFAULT '',
    [ID] int NOT NULL DEFAULT 0,
    [RefUid] int NOT NULL DEFAULT 0,
    [Tipo] nvarchar(255) NOT NULL DEFAULT ''
);
CREATE TABLE [PermitKioskBrowser] (
    [ID] int NOT NULL DEFAULT 0,
    [RefUid] int NOT NULL DEFAULT 0,
    [Tipo] nvarchar(255) NOT NULL DEFAULT ''
);
CREATE TABLE [PermitMensagensSIGE] (
    [ID] int NOT NULL DEFAULT 0,
    [RefUid] int NOT NULL DEFAULT 0,
    [Tipo] nvarchar(4000) NOT NULL DEFAULT ''
);
CREATE TABLE [PermitMensagensSMS] (
    [ID] int NOT NULL DEFAULT 0,
    [RefUid] int NOT NULL DEFAULT 0,
    [Tipo] nvarchar(4000) NOT NULL DEFAULT ''
);
CREATE TABLE [PermitPorteiro] (
    [ID] int NOT NULL DEFAULT 0,
    [RefUid] int NOT NULL DEFAULT 0,
    [Tipo] nvarchar(255) NOT NULL DEFAULT ''
);
CREATE TABLE [PermitPos] (
    [ID] int NOT NULL DEFAULT 0,
    [RefUid] int NOT NULL DEFAULT 0,
    [Tipo] nvarchar(4000) NOT NULL DEFAULT ''
);
CREATE TABLE [PermitRedeIP] (
    [RefDispositivoID] int NOT NULL DEFAULT 0,
    [RefUid] int NOT NULL DEFAULT 0
);
CREATE TABLE [PermitRefeitorio] (
    [ID] int NOT NULL DEFAULT 0,
    [RefUid] int NOT NULL DEFAULT 0,
    [Tipo] nvarchar(255) NOT NULL DEFAULT ''
);
CREATE TABLE [PermitRelatorios] (
    [Acessos] int NOT NULL DEFAULT 0,
    [ID] int NOT NULL DEFAULT 0,
    [RefUid] int NOT NULL DEFAULT 0,
    [Tipo] nvarchar(255) NOT NULL DEFAULT ''
);
CREATE TABLE [POS] (
    [ID] int NOT NULL DEFAULT 0,
    [lblBackColor] nvarchar(255) NULL,
    [lblForecolor] nvarchar(255) NULL,
    [Pagina] smallint NULL,
    [PosID] int NULL,
    [ProdutoID] int NULL
);
CREATE TABLE [Presenças] (
    [Dia] datetime NULL,
    [DispositivoID] int NOT NULL DEFAULT 0,
    [DispositivoID_CAM] int NOT NULL DEFAULT 0,
    [Hora] datetime NULL,
    [HoraStr] nvarchar(4000) NULL,
    [Motivo] nvarchar(255) NULL,
    [PresencasID] int NOT NULL DEFAULT 0,
    [Tipo] nvarchar(255) NULL,
    [UID] int NULL
);
CREATE TABLE [ProdDocTipo] (
    [Deleted] bit NOT NULL DEFAULT 0,
    [Designacao] nvarchar(255) NOT NULL DEFAULT '',
    [DocID] int NOT NULL DEFAULT 0
);
CREATE TABLE [ProdEntrada] (
    [Data] datetime NOT NULL DEFAULT (getdate()),
    [DispositivoID] int NOT NULL DEFAULT 0,
    [DocData] datetime NULL,
    [DocID] int NOT NULL DEFAULT 0,
    [DocNum] nvarchar(255) NOT NULL DEFAULT '',
    [FornecedorID] int NOT NULL DEFAULT 0,
    [FuncID] int NOT NULL DEFAULT 0,
    [IvaVal] int NOT NULL DEFAULT 0,
    [MovID] int NOT NULL DEFAULT 0,
    [PrecoUnid] decimal(18,0) NOT NULL DEFAULT 0,
    [ProdID] int NOT NULL DEFAULT 0,
    [Quant] int NOT NULL DEFAULT 0,
    [QuantAnt] int NOT NULL DEFAULT 0,
    [QuantReset] int NOT NULL DEFAULT 0,
    [ReqID] int NOT NULL DEFAULT 0,
    [ReqTxt] nvarchar(255) NOT NULL DEFAULT ''
);
CREATE TABLE [Produto] (
    [Codigo] nvarchar(255) NOT NULL DEFAULT '',
    [ControlaAse] bit NOT NULL DEFAULT 0,
    [ControleStock] bit NOT NULL DEFAULT 0,
    [DataActua] datetime NULL,
    [Deleted] bit NOT NULL DEFAULT 0,
    [Designação] nvarchar(255) NULL,
    [Disponivel] bit NOT NULL DEFAULT 0,
    [FamiliaID] int NULL,
    [FornecedorID] int NULL,
    [Imagem] nvarchar(255) NULL,
    [IvaID] int NOT NULL DEFAULT 0,
    [Preço] money NOT NULL DEFAULT 0,
    [PreçoCompra] money NOT NULL DEFAULT 0,
    [PrecoVariavel] bit NOT NULL DEFAULT 0,
    [ProdEscolar] bit NOT NULL DEFAULT 0,
    [ProdutoID] int NOT NULL DEFAULT 0,
    [Stock] int NULL,
    [Subsidiado] bit NOT NULL DEFAULT 0,
    [SubsidiadoValor] money NOT NULL DEFAULT 0,
    [SubsValExacto] bit NOT NULL DEFAULT 0,
    [TipoProd] int NOT NULL DEFAULT 0,
    [VendaEspecial] bit NOT NULL DEFAULT 0
);
CREATE TABLE [ProdutoMaquina] (
    [DispositivoID] int NOT NULL DEFAULT 0,
    [NumProduto] nvarchar(255) NOT NULL DEFAULT '',
    [ProdutoID] int NOT NULL DEFAULT 0
);
CREATE TABLE [ProdutosRequisição] (
    [Designação] nvarchar(255) NULL,
    [ProdutoID] int NULL,
    [Qtd] int NOT NULL DEFAULT 0,
    [QtdEntregue] int NOT NULL DEFAULT 0,
    [RequisiçãoID] int NOT NULL DEFAULT 0
);
CREATE TABLE [Professores] (
    [CodPostal1] nvarchar(255) NULL,
    [CodPostal2] nvarchar(255) NULL,
    [CodPostal3] nvarchar(255) NULL,
    [Data_Nascimento] datetime NULL,
    [Email] nvarchar(255) NULL,
    [Localidade] nvarchar(255) NULL,
    [Morada] nvarchar(255) NULL,
    [Nacionalidade] nvarchar(255) NULL,
    [Naturalidade] nvarchar(255) NULL,
    [Naturalidade2] nvarchar(255) NULL,
    [Nome] nvarchar(255) NULL,
    [ProfId] int NULL,
    [Sexo] bit NULL,
    [TelefoneEmprego] nvarchar(255) NULL,
    [TelefoneResidencia] nvarchar(255) NULL,
    [Telemovel] nvarchar(255) NULL,
    [UId] int NULL
);
CREATE TABLE [QryUltimoTempo] (
    [Ano] int NULL,
    [Designacao] nvarchar(255) NULL,
    [Dia] datetime NOT NULL DEFAULT (getdate()),
    [HoraFim] datetime NOT NULL DEFAULT (getdate()),
    [HoraInicio] datetime NOT NULL DEFAULT (getdate()),
    [Prof] nvarchar(4000) NULL,
    [TurmaID] int NOT NULL DEFAULT 0
);
CREATE TABLE [Recibo] (
    [Data] datetime NULL,
    [DispositivoID] int NULL,
    [FuncID] int NOT NULL DEFAULT 0,
    [ListZ] bit NOT NULL DEFAULT 0,
    [PosID] int NULL,
    [ReciboDev] int NOT NULL DEFAULT 0,
    [ReciboID] int IDENTITY(1,1) PRIMARY KEY,
    [Retorno] bit NOT NULL DEFAULT 0,
    [SaldoAnt] money NULL,
    [SaldoAntSubs] money NOT NULL DEFAULT 0,
    [Tipo] nvarchar(255) NULL,
    [UID] int NULL,
    [Valor] money NULL,
    [ValorSubs] money NOT NULL DEFAULT 0
);
CREATE TABLE [ReciboCod] (
    [Codigo] nvarchar(4000) NOT NULL DEFAULT '',
    [Designacao] nvarchar(255) NOT NULL DEFAULT '',
    [DesignacaoOp] nvarchar(255) NOT NULL DEFAULT '',
    [TipoOp] nvarchar(4000) NOT NULL DEFAULT ''
);
CREATE TABLE [RedeCAN] (
    [AcessoAlunos] bit NOT NULL DEFAULT 0,
    [AcessoFunc] bit NOT NULL DEFAULT 0,
    [AcessoProf] bit NOT NULL DEFAULT 0,
    [AcessoVisitantes] bit NOT NULL DEFAULT 0,
    [Deleted] bit NOT NULL DEFAULT 0,
    [Desactivo] bit NOT NULL DEFAULT 0,
    [DesignacaoCan] nvarchar(255) NULL,
    [DispositivoID] int NOT NULL DEFAULT 0,
    [EnderecoCan] int NULL,
    [FimAcesso] datetime NULL,
    [InitAcesso] datetime NULL,
    [LockAccess] bit NOT NULL DEFAULT 0,
    [LstPostos] nvarchar(255) NOT NULL DEFAULT '',
    [PortalIP] nvarchar(255) NOT NULL DEFAULT '',
    [PortalPort] nvarchar(255) NOT NULL DEFAULT '',
    [PorteiroId] int NULL,
    [RefSalaID] int NULL,
    [TipoCan] nvarchar(255) NULL
);
CREATE TABLE [RedeIP] (
    [Activo] bit NOT NULL DEFAULT 0,
    [AlteraPrecos] bit NOT NULL DEFAULT 0,
    [AplicacaoID] int NULL,
    [Chave] nvarchar(255) NULL,
    [CheckInUsers] int NOT NULL DEFAULT 0,
    [ControlaStock] bit NOT NULL DEFAULT 0,
    [Deleted] bit NOT NULL DEFAULT 0,
    [DesactivaVenda] bit NOT NULL DEFAULT 0,
    [DesignacaoIP] nvarchar(255) NULL,
    [DispositivoID] int NOT NULL DEFAULT 0,
    [EnderecoIP] nvarchar(255) NULL,
    [HoraFVDirectas] datetime NOT NULL DEFAULT (getdate()),
    [HoraIVDirectas] datetime NOT NULL DEFAULT (getdate()),
    [Imprime] bit NOT NULL DEFAULT 0,
    [MostraRefs] bit NOT NULL DEFAULT 0,
    [NomeReg] nvarchar(255) NULL,
    [PermiteMinimizar] bit NOT NULL DEFAULT 0,
    [PermiteVendas] bit NOT NULL DEFAULT 0,
    [PinControl] bit NOT NULL DEFAULT 0,
    [Refeicoes] bit NULL,
    [RetornoCartao] bit NOT NULL DEFAULT 0,
    [Subsidiadas] bit NULL,
    [TCPIP] nvarchar(4000) NOT NULL DEFAULT '',
    [TCPPort] int NOT NULL DEFAULT 0,
    [TimeOut] int NOT NULL DEFAULT 0,
    [TipoLeitor] int NOT NULL DEFAULT 0,
    [VariasOperacoes] bit NOT NULL DEFAULT 0,
    [vendaspers] bit NOT NULL DEFAULT 0
);
CREATE TABLE [Refeicao] (
    [Anulada] bit NULL,
    [DataConsumo] datetime NULL,
    [DataMarc] datetime NULL,
    [DesmarcData] datetime NULL,
    [DesmarcFuncId] int NULL,
    [DesmarcPosId] int NULL,
    [Dia] datetime NULL,
    [EscalaoID] int NOT NULL DEFAULT 0,
    [Multa] bit NULL,
    [PeriodoID] int NOT NULL DEFAULT 0,
    [Preco] money NULL,
    [ReciboID] int NULL,
    [Refeicao] bit NULL,
    [RefeicaoId] int NOT NULL DEFAULT 0,
    [Servida] bit NULL,
    [Titulo] nvarchar(4000) NULL,
    [Uid] int NULL,
    [ValorMulta] money NULL
);
CREATE TABLE [RefeicaoMarc] (
    [DataIns] datetime NULL,
    [Dia] datetime NULL,
    [PeriodoID] int NOT NULL DEFAULT 0,
    [Prato] nvarchar(255) NULL,
    [RefCor] nvarchar(255) NOT NULL DEFAULT '',
    [Sobremesa] nvarchar(255) NULL,
    [Sopa] nvarchar(255) NULL,
    [Titulo] nvarchar(4000) NULL
);
CREATE TABLE [RefeicaoPreco] (
    [Activo] bit NOT NULL DEFAULT 0,
    [Deleted] bit NOT NULL DEFAULT 0,
    [Ementa] nvarchar(4000) NOT NULL DEFAULT '',
    [ID] int NOT NULL DEFAULT 0,
    [MAluno] money NOT NULL DEFAULT 0,
    [MFunc] money NOT NULL DEFAULT 0,
    [Multa] money NOT NULL DEFAULT 0,
    [PAluno] money NOT NULL DEFAULT 0,
    [PeriodoID] int NOT NULL DEFAULT 0,
    [Pfunc] money NOT NULL DEFAULT 0,
    [Preco] money NOT NULL DEFAULT 0,
    [SubsidioID] int NULL,
    [Tipo] nvarchar(4000) NOT NULL DEFAULT ''
);
CREATE TABLE [Relatorios] (
    [Configuracoes] bit NOT NULL DEFAULT 0,
    [Datas] int NOT NULL DEFAULT 0,
    [FiltroPostos] bit NOT NULL DEFAULT 0,
    [FiltrosFamilias] bit NOT NULL DEFAULT 0,
    [FiltrosIncGestor] bit NOT NULL DEFAULT 0,
    [FiltrosIncMaquinasVend] bit NOT NULL DEFAULT 0,
    [FiltrosKiosk] bit NOT NULL DEFAULT 0,
    [FiltrosTodosPostos] bit NOT NULL DEFAULT 0,
    [Formulas] nvarchar(255) NOT NULL DEFAULT '',
    [GrupoID] int NOT NULL DEFAULT 0,
    [ListPosition] int NOT NULL DEFAULT 0,
    [Nome] nvarchar(4000) NOT NULL DEFAULT '',
    [NomeFicheiro] nvarchar(255) NOT NULL DEFAULT '',
    [Opcoes] bit NOT NULL DEFAULT 0,
    [Ordenacao] bit NOT NULL DEFAULT 0,
    [ProcessFilter] bit NOT NULL DEFAULT 0,
    [RelatorioID] int NOT NULL DEFAULT 0,
    [Utilizadores] bit NOT NULL DEFAULT 0
);
CREATE TABLE [RelFiltros] (
    [Campo] nvarchar(255) NOT NULL DEFAULT '',
    [Criterio] nvarchar(255) NULL,
    [Designacao] nvarchar(255) NOT NULL DEFAULT '',
    [FiltroID] int NOT NULL DEFAULT 0,
    [Tabela] nvarchar(255) NOT NULL DEFAULT '',
    [Tipo] int NOT NULL DEFAULT 0
);
CREATE TABLE [Requisição] (
    [Data] datetime NULL,
    [DataEntrega] datetime NULL,
    [DispositivoID] int NULL,
    [Entregue] bit NOT NULL DEFAULT 0,
    [PosID] int NOT NULL DEFAULT 0,
    [RequisiçãoID] int NOT NULL DEFAULT 0,
    [UID] int NULL
);
CREATE TABLE [RequisiçãoLinha] (
    [DataReq] datetime NULL,
    [ProdutoID] int NULL,
    [Qtd] int NOT NULL DEFAULT 0,
    [QtdEntregue] int NOT NULL DEFAULT 0,
    [ReqPedida] bit NOT NULL DEFAULT 0,
    [RequisiçãoID] int NOT NULL DEFAULT 0
);
CREATE TABLE [RequisiçõesCompletas] (
    [Data] datetime NULL,
    [DataEntrega] datetime NULL,
    [DispositivoID] int NULL,
    [Entregue] bit NOT NULL DEFAULT 0,
    [PosID] int NOT NULL DEFAULT 0,
    [RequisiçãoID] int NOT NULL DEFAULT 0,
    [UID] int NULL
);
CREATE TABLE [ReservaProdutos] (
    [Data] datetime NOT NULL DEFAULT (getdate()),
    [FuncID] int NOT NULL DEFAULT 0,
    [PosID] int NOT NULL DEFAULT 0,
    [ProdutoID] int NOT NULL DEFAULT 0,
    [Quantidade] int NOT NULL DEFAULT 0,
    [ReciboReservaID] int NOT NULL DEFAULT 0,
    [ReservaID] int NOT NULL DEFAULT 0,
    [Uid] int NOT NULL DEFAULT 0
);
CREATE TABLE [RptConfig] (
    [ID] int NOT NULL DEFAULT 0,
    [ReportFormulas] nvarchar(255) NOT NULL DEFAULT '',
    [ReportID] nvarchar(255) NOT NULL DEFAULT ''
);
CREATE TABLE [RptFormulasConfig] (
    [FormulaData] nvarchar(255) NOT NULL DEFAULT '',
    [FormulaName] nvarchar(255) NOT NULL DEFAULT '',
    [ID] int NOT NULL DEFAULT 0,
    [Type] int NOT NULL DEFAULT 0
);
CREATE TABLE [ServidorVendasLOG] (
    [Data] datetime NOT NULL DEFAULT (getdate()),
    [Descricao] nvarchar(255) NOT NULL DEFAULT '',
    [Erro] int NOT NULL DEFAULT 0,
    [IP] nvarchar(255) NOT NULL DEFAULT '',
    [LogVendasID] decimal(18,0) NOT NULL DEFAULT 0
);
CREATE TABLE [SMSAutoCod] (
    [AutoSMSTypeID] int NOT NULL DEFAULT 0,
    [Descricao] nvarchar(255) NOT NULL DEFAULT ''
);
CREATE TABLE [SMSDEFMSG] (
    [Editavel] bit NOT NULL DEFAULT 0,
    [MSGId] int NOT NULL DEFAULT 0,
    [MsgTexto] nvarchar(255) NOT NULL DEFAULT '',
    [MsgTitulo] nvarchar(255) NOT NULL DEFAULT '',
    [TipoMsg] int NOT NULL DEFAULT 0
);
CREATE TABLE [Subsidios] (
    [Designação] nvarchar(255) NOT NULL DEFAULT '',
    [IdSubsidio] int NOT NULL DEFAULT 0,
    [PorDefeito] bit NOT NULL DEFAULT 0,
    [TipoU] nvarchar(4000) NOT NULL DEFAULT ''
);
CREATE TABLE [SubsituiçãoCartão] (
    [CartaoID] int NOT NULL DEFAULT 0,
    [Data] datetime NOT NULL DEFAULT (getdate()),
    [Hora] datetime NOT NULL DEFAULT (getdate()),
    [PosID] int NOT NULL DEFAULT 0,
    [SubstCartaoID] int NOT NULL DEFAULT 0,
    [Uid] int NOT NULL DEFAULT 0
);
CREATE TABLE [tblIva] (
    [Deleted] bit NOT NULL DEFAULT 0,
    [Designacao] nvarchar(255) NOT NULL DEFAULT '',
    [IvaID] int NOT NULL DEFAULT 0,
    [Valor] int NOT NULL DEFAULT 0
);
CREATE TABLE [TiposLeitor] (
    [Designacao] nvarchar(255) NOT NULL DEFAULT '',
    [TipoLeitorID] int NOT NULL DEFAULT 0
);
CREATE TABLE [TituloRefeicao] (
    [Deleted] bit NOT NULL DEFAULT 0,
    [LimiteActivo] bit NOT NULL DEFAULT 0,
    [MaxRef] int NOT NULL DEFAULT 0,
    [Principal] bit NOT NULL DEFAULT 0,
    [RefCor] nvarchar(255) NOT NULL DEFAULT '',
    [Titulo] nvarchar(4000) NOT NULL DEFAULT ''
);
CREATE TABLE [Trocos] (
    [Data] datetime NOT NULL DEFAULT (getdate()),
    [DataEntrega] datetime NULL,
    [DispositivoID] int NOT NULL DEFAULT 0,
    [Entregue] bit NOT NULL DEFAULT 0,
    [ID] int NOT NULL DEFAULT 0,
    [RefCReciboID] int NOT NULL DEFAULT 0,
    [RefDReciboID] int NOT NULL DEFAULT 0,
    [RefFuncID] int NULL,
    [RefReciboEntrega] int NULL,
    [Uid] int NOT NULL DEFAULT 0,
    [Validacao] int NOT NULL DEFAULT 0,
    [Valor] money NOT NULL DEFAULT 0
);
CREATE TABLE [TRUNCATURA_Alunos] (
    [AlunoId] int NOT NULL DEFAULT 0,
    [AutorizaLivre] bit NOT NULL DEFAULT 0,
    [AutorizaSaida] bit NOT NULL DEFAULT 0,
    [AutorizaTempo] bit NOT NULL DEFAULT 0,
    [CodPostal1] nvarchar(255) NULL,
    [CodPostal2] nvarchar(255) NULL,
    [CodPostal3] nvarchar(255) NULL,
    [ContaSubsidiada] bit NOT NULL DEFAULT 0,
    [Data_Nascimento] datetime NULL,
    [DataActua] datetime NULL,
    [DisplayMensagem] bit NULL,
    [email] nvarchar(255) NULL,
    [HoraActua] datetime NULL,
    [HorarioID] int NULL,
    [Localidade] nvarchar(255) NULL,
    [Mensagem] nvarchar(255) NULL,
    [Morada] nvarchar(255) NULL,
    [Nacionalidade] nvarchar(255) NULL,
    [Naturalidade] nvarchar(255) NULL,
    [Nome] nvarchar(255) NULL,
    [Nome_Encarregado] nvarchar(255) NULL,
    [SaldoSubs] money NOT NULL DEFAULT 0,
    [Sexo] bit NULL,
    [SubsidioId] int NULL,
    [TelefoneEmprego] nvarchar(255) NULL,
    [TelefoneResidencia] nvarchar(255) NULL,
    [Telemovel] nvarchar(255) NULL,
    [TurmaId] int NULL,
    [UId] int NULL
);
CREATE TABLE [TRUNCATURA_Ciclos] (
    [Ano] int NULL,
    [IDCiclo] int NULL
);
CREATE TABLE [TRUNCATURA_Utilizadores] (
    [AceitaSMS] bit NOT NULL DEFAULT 0,
    [ArquivoBI] nvarchar(255) NULL,
    [Credito] money NOT NULL DEFAULT 0,
    [CreditoSubs] money NOT NULL DEFAULT 0,
    [Deleted] bit NOT NULL DEFAULT 0,
    [dom] bit NOT NULL DEFAULT 0,
    [EmissaoBI] datetime NULL,
    [ExtPass] nvarchar(255) NOT NULL DEFAULT '',
    [LimiteDiarioCompras] money NOT NULL DEFAULT 0,
    [LimiteRef] bit NOT NULL DEFAULT 0,
    [NBI] nvarchar(255) NULL,
    [Nivel] tinyint NULL,
    [Nm_Cartao] nvarchar(255) NULL,
    [NMaxRef] int NOT NULL DEFAULT 0,
    [Nome] nvarchar(255) NULL,
    [Obs] nvarchar(255) NULL,
    [Operador] bit NOT NULL DEFAULT 0,
    [Passe] bit NOT NULL DEFAULT 0,
    [Password] nvarchar(255) NULL,
    [PathFoto] nvarchar(255) NULL,
    [PodeMarcar] bit NOT NULL DEFAULT 0,
    [qua] bit NOT NULL DEFAULT 0,
    [qui] bit NOT NULL DEFAULT 0,
    [sab] bit NOT NULL DEFAULT 0,
    [Saldo] money NOT NULL DEFAULT 0,
    [SaldoSMS] money NOT NULL DEFAULT 0,
    [seg] bit NOT NULL DEFAULT 0,
    [sex] bit NOT NULL DEFAULT 0,
    [SMSAtrasos] bit NOT NULL DEFAULT 0,
    [SMSEscola] bit NOT NULL DEFAULT 0,
    [SMSMinAviso] money NOT NULL DEFAULT 0,
    [SMSTurma] bit NOT NULL DEFAULT 0,
    [SubsAlternativo] int NULL,
    [SubsidioID] int NOT NULL DEFAULT 0,
    [ter] bit NOT NULL DEFAULT 0,
    [TipoU] nvarchar(255) NULL,
    [TR2000] bit NOT NULL DEFAULT 0,
    [TurnoAlm] int NOT NULL DEFAULT 0,
    [UId] decimal(18,0) NOT NULL DEFAULT 0,
    [ValidadeBI] datetime NULL,
    [ValidadePasse] datetime NOT NULL DEFAULT (getdate())
);
CREATE TABLE [Turmas] (
    [Ano] int NULL,
    [Designacao] nvarchar(255) NULL,
    [HorarioID] int NULL,
    [ProfId] int NULL,
    [TurmaId] int NULL
);
CREATE TABLE [Turnos] (
    [Deleted] bit NOT NULL DEFAULT 0,
    [Designação] nvarchar(4000) NOT NULL DEFAULT '',
    [Fim] datetime NOT NULL DEFAULT (getdate()),
    [Inicio] datetime NOT NULL DEFAULT (getdate()),
    [TurnoID] int NOT NULL DEFAULT 0
);
CREATE TABLE [UltimoTempo] (
    [Dia] datetime NOT NULL DEFAULT (getdate()),
    [HoraFim] datetime NOT NULL DEFAULT (getdate()),
    [HoraInicio] datetime NOT NULL DEFAULT (getdate()),
    [Prof] nvarchar(4000) NULL,
    [TurmaID] int NOT NULL DEFAULT 0
);
CREATE TABLE [Utilizadores] (
    [AceitaSMS] bit NOT NULL DEFAULT 0,
    [ArquivoBI] nvarchar(255) NULL,
    [Credito] money NOT NULL DEFAULT 0,
    [CreditoSubs] money NOT NULL DEFAULT 0,
    [Deleted] bit NOT NULL DEFAULT 0,
    [dom] bit NOT NULL DEFAULT 0,
    [EmissaoBI] datetime NULL,
    [ExtPass] nvarchar(255) NOT NULL DEFAULT '',
    [LimiteDiarioCompras] money NOT NULL DEFAULT 0,
    [LimiteRef] bit NOT NULL DEFAULT 0,
    [NBI] nvarchar(255) NULL,
    [Nivel] tinyint NULL,
    [Nm_Cartao] nvarchar(255) NULL,
    [NMaxRef] int NOT NULL DEFAULT 0,
    [Nome] nvarchar(255) NULL,
    [Obs] nvarchar(255) NULL,
    [Operador] bit NOT NULL DEFAULT 0,
    [Passe] bit NOT NULL DEFAULT 0,
    [Password] nvarchar(255) NULL,
    [PathFoto] nvarchar(255) NULL,
    [PodeMarcar] bit NOT NULL DEFAULT 0,
    [qua] bit NOT NULL DEFAULT 0,
    [qui] bit NOT NULL DEFAULT 0,
    [sab] bit NOT NULL DEFAULT 0,
    [Saldo] money NOT NULL DEFAULT 0,
    [SaldoSMS] money NOT NULL DEFAULT 0,
    [seg] bit NOT NULL DEFAULT 0,
    [sex] bit NOT NULL DEFAULT 0,
    [SMSAtrasos] bit NOT NULL DEFAULT 0,
    [SMSEscola] bit NOT NULL DEFAULT 0,
    [SMSMinAviso] money NOT NULL DEFAULT 0,
    [SMSTurma] bit NOT NULL DEFAULT 0,
    [SubsAlternativo] int NULL,
    [SubsidioID] int NOT NULL DEFAULT 0,
    [ter] bit NOT NULL DEFAULT 0,
    [TipoU] nvarchar(255) NULL,
    [TR2000] bit NOT NULL DEFAULT 0,
    [TurnoAlm] int NULL,
    [UId] decimal(18,0) NOT NULL DEFAULT 0,
    [ValidadeBI] datetime NULL,
    [ValidadePasse] datetime NOT NULL DEFAULT (getdate())
);
CREATE TABLE [VendasPers] (
    [ID] int NOT NULL DEFAULT 0,
    [LimiteDiario] bit NOT NULL DEFAULT 0,
    [Preco] money NOT NULL DEFAULT 0,
    [ProdutoID] int NOT NULL DEFAULT 0,
    [Qtd] int NOT NULL DEFAULT 0,
    [Uid] int NOT NULL DEFAULT 0
);
CREATE TABLE [VendingCfg] (
    [DispositivoID] int NOT NULL DEFAULT 0,
    [NumProduto] nvarchar(255) NOT NULL DEFAULT '',
    [ProdutoID] int NOT NULL DEFAULT 0
);
CREATE TABLE [Version] (
    [Data] datetime NULL,
    [Version] nvarchar(4000) NULL
);
CREATE TABLE [View1] (
    [Ano] int NULL,
    [Designacao] nvarchar(255) NULL,
    [HorarioID] int NULL,
    [ProfId] int NULL,
    [TurmaId] int NULL
);
CREATE TABLE [View2] (
    [Entregue] int NOT NULL DEFAULT 0,
    [LinhaID] int NOT NULL DEFAULT 0,
    [ProdutoID] int NULL,
    [Qtd] int NULL,
    [ReciboID] int NULL,
    [UID] int NULL,
    [ValorTotal] money NULL,
    [ValorTotalSubs] money NULL,
    [ValorUnitario] money NULL,
    [ValorUnitarioSubs] money NULL
);
CREATE TABLE [VIEW3] (
    [Ano] int NULL,
    [Designacao] nvarchar(255) NULL,
    [HorarioID] int NULL,
    [ProfId] int NULL,
    [TurmaId] int NULL
);
CREATE TABLE [Visitantes] (
    [CodPostal1] nvarchar(255) NULL,
    [CodPostal2] nvarchar(255) NULL,
    [CodPostal3] nvarchar(255) NULL,
    [Credito] money NOT NULL DEFAULT 0,
    [Data_Nascimento] datetime NULL,
    [Email] nvarchar(255) NULL,
    [Empresa] nvarchar(255) NULL,
    [Localidade] nvarchar(255) NULL,
    [Morada] nvarchar(255) NULL,
    [Nacionalidade] nvarchar(255) NULL,
    [Naturalidade] nvarchar(255) NULL,
    [NIF] nvarchar(255) NULL,
    [Nome] nvarchar(255) NULL,
    [Saldo] money NOT NULL DEFAULT 0,
    [Sexo] bit NULL,
    [TelefoneEmprego] nvarchar(255) NULL,
    [TelefoneResidencia] nvarchar(255) NULL,
    [Telemovel] nvarchar(255) NULL,
    [UId] int NULL,
    [VisitanteId] int NOT NULL DEFAULT 0
);
CREATE TABLE [vv] (
    [AceitaSMS] bit NOT NULL DEFAULT 0,
    [ArquivoBI] nvarchar(255) NULL,
    [Credito] money NOT NULL DEFAULT 0,
    [CreditoSubs] money NOT NULL DEFAULT 0,
    [dom] bit NOT NULL DEFAULT 0,
    [EmissaoBI] datetime NULL,
    [LimiteRef] bit NOT NULL DEFAULT 0,
    [NBI] nvarchar(255) NULL,
    [Nivel] tinyint NULL,
    [Nome] nvarchar(255) NULL,
    [Password] nvarchar(255) NULL,
    [PathFoto] nvarchar(255) NULL,
    [PodeMarcar] bit NOT NULL DEFAULT 0,
    [qua] bit NOT NULL DEFAULT 0,
    [qui] bit NOT NULL DEFAULT 0,
    [sab] bit NOT NULL DEFAULT 0,
    [Saldo] money NOT NULL DEFAULT 0,
    [SaldoSMS] money NOT NULL DEFAULT 0,
    [seg] bit NOT NULL DEFAULT 0,
    [sex] bit NOT NULL DEFAULT 0,
    [SMSAtrasos] bit NOT NULL DEFAULT 0,
    [SMSEscola] bit NOT NULL DEFAULT 0,
    [SMSMinAviso] money NOT NULL DEFAULT 0,
    [SMSTurma] bit NOT NULL DEFAULT 0,
    [SubsAlternativo] int NULL,
    [ter] bit NOT NULL DEFAULT 0,
    [TipoU] nvarchar(255) NULL,
    [UId] decimal(18,0) NOT NULL DEFAULT 0,
    [ValidadeBI] datetime NULL
);
