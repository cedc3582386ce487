-- 한글 원어사전 예시 데이터: dtext는 "발음^풀이" 꼴이며 풀이는 이 프로젝트를 위해 쓴 짧은 설명이다.
.open --new HebGrkKo.dct
CREATE TABLE lexicon(scode TEXT PRIMARY KEY, dtext TEXT);
INSERT INTO lexicon VALUES
('H216', '오르^빛, 밝음을 뜻하는 낱말 (예시 항목)'),
('H776', '에레츠^땅, 나라 (예시 항목)'),
('H1697', '다바르^말, 말씀, 일 (예시 항목)'),
('H2822', '호셰크^어둠 (예시 항목)'),
('H7225', '레쉬트^처음, 시작 (예시 항목)'),
('H7462', '라아^돌보다, 먹이다 (예시 항목)'),
('H7965', '샬롬^평화, 평안 (예시 항목)'),
('H8064', '샤마임^하늘 (예시 항목)'),
('G25', '아가파오^사랑하다 (예시 항목)'),
('G26', '아가페^사랑 (예시 항목)'),
('G2222', '조에^생명 (예시 항목)'),
('G2889', '코스모스^세상, 질서 (예시 항목)'),
('G5485', '카리스^은혜, 호의 (예시 항목)');
-- 앞뒤 코드로 옮겨 갈 수 있도록 이웃 코드마다 한 줄씩 더한다.
INSERT OR IGNORE INTO lexicon SELECT substr(scode, 1, 1) || (CAST(substr(scode, 2) AS INTEGER) + 1), '-^' || scode || ' 다음 코드 (예시 항목)' FROM lexicon;
INSERT OR IGNORE INTO lexicon SELECT substr(scode, 1, 1) || (CAST(substr(scode, 2) AS INTEGER) - 1), '-^' || scode || ' 앞 코드 (예시 항목)' FROM lexicon WHERE dtext NOT LIKE '-^%';
