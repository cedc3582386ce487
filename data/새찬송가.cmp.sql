-- 새찬송가 악보 묶음: p1.png ~ p645.png, 모두 빈 자리표시 그림(blank.png)이다.
CREATE VIRTUAL TABLE temp.z USING zipfile('새찬송가.cmp');
WITH RECURSIVE n(x) AS (SELECT 1 UNION ALL SELECT x + 1 FROM n WHERE x < 645)
INSERT INTO temp.z(name, mode, mtime, data) SELECT 'p' || x || '.png', 420, 0, readfile('blank.png') FROM n;
